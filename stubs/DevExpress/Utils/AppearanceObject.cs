/*
 * Stand-in for the DevExpress appearance settings: a colour that its owner applies when it changes.
 */
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Color backColor;

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler Changed;
    }
}
