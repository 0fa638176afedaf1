using System;

namespace Examples
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Console.WriteLine("examples");
            return 0;
        }
    }
}
