// Stand-in for jetdrive.exe, the JetDrive defragmenter that AutoJet starts (another program, which
// is not rebuilt): it defragments nothing and records the arguments it was started with, one start a
// line, in jetdrive.log in the folder it is started from (AutoJet's, which holds jetdrive.exe).
using System;
using System.IO;

namespace JetDriveStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllText("jetdrive.log", string.Join(" ", args) + Environment.NewLine);
        }
    }
}
