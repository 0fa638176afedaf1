using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Lets a window be dragged by the surface of a control: SetLocation handles the control's
/// MouseDown, MoveWindow its MouseMove.
/// </summary>
public static class Glob
{
    private static Point mouseDownLocation;

    public static void SetLocation(object sender, MouseEventArgs e)
    {
        mouseDownLocation = e.Location;
    }

    /// <summary>
    /// While the left button is held, moves the control's window by the way the mouse went.
    /// </summary>
    public static void MoveWindow(object sender, MouseEventArgs e)
    {
        var form = ((Control)sender).FindForm();
        if (e.Button != MouseButtons.Left || form == null)
            return;
        form.Location = new Point(form.Left + e.X - mouseDownLocation.X, form.Top + e.Y - mouseDownLocation.Y);
    }
}
