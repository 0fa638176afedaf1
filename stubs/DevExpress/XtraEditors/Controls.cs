/*
 * Stand-in for the simple DevExpress XtraEditors controls, each built on the Windows Forms control
 * that does the same work.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class PanelControl : Panel
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }
    }

    public class GroupControl : GroupBox
    {
    }

    public class PictureEdit : PictureBox
    {
    }

    public class CheckEdit : CheckBox
    {
    }

    /// <summary>
    /// A button with a drop-down arrow at its right edge: a click on the arrow opens the
    /// DropDownControl below the button, a click elsewhere is an ordinary Click.
    /// </summary>
    public class DropDownButton : Button
    {
        private const int ArrowWidth = 18;
        private bool arrowPressed;

        public XtraBars.PopupMenu DropDownControl { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            arrowPressed = DropDownControl != null && e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (arrowPressed)
                DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
            else
                base.OnClick(e);
            arrowPressed = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl == null)
                return;
            int x = Width - ArrowWidth, y = Height / 2 - 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x + 5, y), new Point(x + 13, y), new Point(x + 9, y + 4) });
        }
    }
}
