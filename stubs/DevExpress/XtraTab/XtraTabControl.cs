// Stand-in for DevExpress.XtraTab.XtraTabControl: a WinForms tab control whose selected page is
// SelectedTabPage and whose page change raises SelectedPageChanged; the page selected between
// BeginInit and EndInit is selected, with the event, at EndInit.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Wraps the WinForms TabControl's SelectedTab and selection change as SelectedTabPage and
    /// SelectedPageChanged, whereas DevExpress's XtraTabControl is no TabControl but draws its own
    /// pages.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private TabPage _previous;
        private bool _initializing;
        private XtraTabPage _initPage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (_initializing) _initPage = value;
                SelectedTab = value;
            }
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
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            var page = _initPage != null && TabPages.Contains(_initPage) ? _initPage : SelectedTab;
            _initPage = null;
            _previous = null;
            if (page != SelectedTab) SelectedTab = page;
            if (page != _previous)
            {
                if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(null, page as XtraTabPage));
                _previous = page;
            }
        }
    }
}
