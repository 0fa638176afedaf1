using System;
using AbCoreOutput;

namespace Examples
{
    /// <summary>
    /// AbCoreOutput: an Output is created only past the protector's licence check, whose stand-in
    /// refuses, so Output refuses too.
    /// </summary>
    static class OutputExample
    {
        public static int Run(string[] args)
        {
            try
            {
                new Output();
                Console.WriteLine("Output created.");
            }
            catch (ApplicationException)
            {
                Console.WriteLine("Output refused: the licence check did not pass.");
            }
            return 0;
        }
    }
}
