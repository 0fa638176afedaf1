using System;
using System.Windows.Forms;

namespace Examples
{
    /// <summary>
    /// PririDex.dotNetProtector.ComponentResourceManager: shows a form whose title and label are
    /// set from its .resx.
    /// </summary>
    static class ResourcesExample
    {
        public static int Run(string[] args)
        {
            var form = new ResourcesForm();
            Console.WriteLine("Title: " + form.Text + "; label: " + form.label1.Text);
            Application.Run(form);
            return 0;
        }
    }
}
