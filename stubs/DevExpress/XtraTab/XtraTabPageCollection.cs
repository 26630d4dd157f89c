// Stand-in for DevExpress.XtraTab.XtraTabPageCollection: the pages of a tab control.
namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection
    {
        private readonly XtraTabControl _owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public int Count
        {
            get { return _owner.Tabs.TabPages.Count; }
        }

        public XtraTabPage this[int index]
        {
            get { return (XtraTabPage)_owner.Tabs.TabPages[index]; }
        }

        public void Add(XtraTabPage page)
        {
            _owner.Tabs.TabPages.Add(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }
    }
}
