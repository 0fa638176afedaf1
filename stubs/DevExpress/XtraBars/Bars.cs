/*
 * Stand-in for the DevExpress XtraBars pieces the forms use: bar button items raising ItemClick, and
 * a popup menu of such items shown as a Windows Forms context menu. BarManager and BarDockControl
 * only hold their place (no bars are docked).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component
    {
    }

    public class BarDockControl : Control
    {
    }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class PopupMenu : Component
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private ContextMenuStrip menu;

        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public void AddItems(BarItem[] barItems)
        {
            items.AddRange(barItems);
        }

        public void ShowPopup(Point screenPoint)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                foreach (var item in items)
                {
                    var barItem = item;
                    menu.Items.Add(barItem.Caption, null, delegate { barItem.PerformClick(); });
                }
            }
            menu.Show(screenPoint);
        }
    }
}
