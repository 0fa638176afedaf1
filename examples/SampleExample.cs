using System;
using DllToActivate;

namespace Examples
{
    /// <summary>
    /// DllToActivate: builds a Sample and lets it greet through a message box.
    /// </summary>
    static class SampleExample
    {
        public static int Run(string[] args)
        {
            new Sample();
            Console.WriteLine("Sample built; Hello greets in a message box.");
            Sample.Hello();
            return 0;
        }
    }
}
