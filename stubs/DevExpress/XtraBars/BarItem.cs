// Stand-in for DevExpress.XtraBars.BarItem: a command on a bar (caption, image from the bar
// manager's images, description shown as its tip), raising ItemClick when clicked.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItem
    {
        public BarItem()
        {
            Appearance = new AppearanceObject();
            ImageIndex = -1;
        }

        public string Caption { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public AppearanceObject Appearance { get; private set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised by the bar when one of the item's links is clicked.</summary>
        internal virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }
    }
}
