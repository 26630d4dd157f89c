// Stand-in for DevExpress.XtraBars.BarItemLink: an item's place on one bar.
namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        internal BarItemLink(Bar bar, BarItem item)
        {
            Bar = bar;
            Item = item;
            Visible = true;
        }

        public Bar Bar { get; private set; }
        public BarItem Item { get; private set; }
        public bool Visible { get; set; }
    }
}
