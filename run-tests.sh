#!/usr/bin/env bash
# Builds everything (the native stand-ins in stubs/native with the C compiler, then the solution with
# the dotnet SDK) and runs the xunit tests under Mono inside Xvfb. Usage: bash run-tests.sh
set -euo pipefail
cd "$(dirname "$0")"
out=bin/Release
mkdir -p "$out"
for c in stubs/native/*.c; do
    gcc -shared -fPIC -O2 -o "$out/lib$(basename "$c" .c).so" "$c"
done
dotnet build TelmeRel.slnx -c Release -nologo -v q
chmod +x "$out"/*.exe
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 2>/dev/null || ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net4*/ | tail -1)
export MONO_IOMAP=all
# The tests keep their settings files in a folder of their own.
export XDG_CONFIG_HOME=$(mktemp -d)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner/xunit.console.exe" "$out/TelmeRel.Tests.dll" -parallel none -noshadow "$@"
