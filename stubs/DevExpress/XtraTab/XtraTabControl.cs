// Stand-in for DevExpress.XtraTab.XtraTabControl: a UserControl hosting a TabControl. Selecting a
// page raises SelectedPageChanged; a page selected between BeginInit and EndInit is selected, with
// the event, at EndInit.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : UserControl, ISupportInitialize
    {
        private XtraTabPage _selected;
        private bool _initializing;

        public XtraTabControl()
        {
            Tabs = new TabControl { Dock = DockStyle.Fill };
            TabPages = new XtraTabPageCollection(this);
            Tabs.SelectedIndexChanged += (s, e) => Select(Tabs.SelectedTab as XtraTabPage);
            Controls.Add(Tabs);
        }

        public XtraTabPageCollection TabPages { get; private set; }
        internal TabControl Tabs { get; private set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return _selected; }
            set
            {
                if (value != null && Tabs.TabPages.Contains(value)) Tabs.SelectedTab = value;
                Select(value);
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            var page = _selected;
            _selected = null;
            if (page == null) return;
            if (Tabs.TabPages.Contains(page)) Tabs.SelectedTab = page;
            Select(page);
        }

        private void Select(XtraTabPage page)
        {
            if (_initializing)
            {
                _selected = page;
                return;
            }
            if (page == _selected) return;
            var previous = _selected;
            _selected = page;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(previous, page));
        }
    }
}
