/*
 * Stand-in for the DevExpress XtraEditors form and user control: plain Windows Forms bases.
 */
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }
}
