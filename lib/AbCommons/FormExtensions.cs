using System.Drawing;
using System.Windows.Forms;

namespace AbCommons
{
    public static class FormExtensions
    {
        /// <summary>
        /// Gives the form the icon of the running program.
        /// </summary>
        public static void SetDefaultIcon(this Form form)
        {
            form.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }
    }
}
