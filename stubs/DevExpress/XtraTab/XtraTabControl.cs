// Stand-in for DevExpress.XtraTab.XtraTabControl: a WinForms tab control whose selected page is
// SelectedTabPage and whose page change raises SelectedPageChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private TabPage _previous;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTab;
            if (SelectedPageChanged != null && page != _previous)
                SelectedPageChanged(this, new TabPageChangedEventArgs(_previous as XtraTabPage, page as XtraTabPage));
            _previous = page;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            _previous = SelectedTab;
        }
    }
}
