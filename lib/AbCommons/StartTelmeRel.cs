using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AbCommons
{
    /// <summary>
    /// Starts a program of the application's folder.
    /// </summary>
    public class StartTelmeRel
    {
        public void StartPumpOrProgram(string programName)
        {
            Process.Start(Path.Combine(Application.StartupPath, programName));
        }
    }
}
