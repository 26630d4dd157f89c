// Stand-in for DevExpress.XtraLayout.ViewInfo.BaseLayoutItemViewInfo (DevExpress): where a laid-out
// item is drawn in its control.
namespace DevExpress.XtraLayout.ViewInfo
{
    public class BaseLayoutItemViewInfo
    {
        private readonly BaseLayoutItem _item;

        public BaseLayoutItemViewInfo(BaseLayoutItem item)
        {
            _item = item;
        }

        public System.Drawing.Rectangle BoundsRelativeToControl
        {
            get { return _item.Bounds; }
        }
    }
}
