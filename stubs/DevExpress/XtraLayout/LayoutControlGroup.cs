// Stand-in for DevExpress.XtraLayout.LayoutControlGroup (DevExpress): a group of laid-out items.
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new List<BaseLayoutItem>();
        }

        public List<BaseLayoutItem> Items { get; private set; }
    }
}
