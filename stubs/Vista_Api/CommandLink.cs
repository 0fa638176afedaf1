/*
 * Stand-in for the Vista_Api command link (a large button with an arrow): a Windows Forms button
 * whose text sits left of centre.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Vista_Api
{
    public class CommandLink : Button
    {
        public CommandLink()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            Padding = new Padding(8, 0, 0, 0);
        }
    }
}
