using System;
using PririDex.dotNetProtector;

namespace Examples
{
    /// <summary>
    /// PririDex.dotNetProtector: Runtime.ModuleInit looks up this module's licence key (none is
    /// shipped) and hands it to the native dotNetProtectorEESQL module, whose stand-in refuses.
    /// </summary>
    static class ProtectorExample
    {
        public static int Run(string[] args)
        {
            Runtime.ModuleInit(typeof(ProtectorExample), unchecked((int)0x80000000));
            Console.WriteLine("ModuleInit has called the native protector module.");
            return 0;
        }
    }
}
