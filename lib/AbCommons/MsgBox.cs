using System.Windows.Forms;

namespace AbCommons
{
    /// <summary>
    /// Message boxes of the maker's programs.
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// Shows an error message.
        /// </summary>
        public static void ErrMsg(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
