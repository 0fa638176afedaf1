/*
 * Stand-in for the DevExpress XtraTab tab control and its pages, built on the Windows Forms
 * TabControl: SelectedTabPage switches pages and SelectedPageChanged tells the new page.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        /// <summary>
        /// Only the new page is carried here; the DevExpress TabPageChangedEventArgs also gives the
        /// page left (PrevPage).
        /// </summary>
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl
    {
        private XtraTabPage previousPage;

        public XtraTabControl()
        {
            Appearance = new XtraTabAppearance();
            Appearance.PageClient.Changed += delegate
            {
                foreach (TabPage page in TabPages)
                    page.BackColor = Appearance.PageClient.BackColor;
            };
        }

        public new XtraTabAppearance Appearance { get; private set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public void NextTab()
        {
            if (SelectedIndex < TabCount - 1)
                SelectedIndex++;
        }

        public void PreviousTab()
        {
            if (SelectedIndex > 0)
                SelectedIndex--;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == previousPage)
                return;
            previousPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
        }
    }

    public class XtraTabAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
