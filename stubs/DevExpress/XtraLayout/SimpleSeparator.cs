// Stand-in for DevExpress.XtraLayout.SimpleSeparator (DevExpress): a separator line between items,
// horizontal or vertical.
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class SimpleSeparator : BaseLayoutItem
    {
        public LayoutType LayoutType { get; set; }
    }
}
