using System;

namespace Examples
{
    /// <summary>
    /// Runs the example of one library part: "Examples.exe &lt;part&gt; [arguments]" calls the static
    /// Run(string[]) of the class Examples.&lt;part&gt;Example, which lies in its own file here.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            var example = args.Length == 0 ? null : Type.GetType("Examples." + args[0] + "Example", false, true);
            if (example == null)
            {
                Console.Error.WriteLine("usage: Examples.exe <part> [arguments]  (see README)");
                return 2;
            }
            var rest = new string[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            return (int)example.GetMethod("Run").Invoke(null, new object[] { rest });
        }
    }
}
