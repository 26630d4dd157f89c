// Stand-in for DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo (DevExpress): a picture editor's image and where it goes.
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class PictureEditViewInfo : BaseEditViewInfo
    {
        public PictureEditViewInfo(RepositoryItem item)
            : base(item)
        {
        }

        public Image Image
        {
            get { return EditValue as Image; }
        }

        /// <summary>Where the picture is drawn: the whole of the bounds.</summary>
        public Rectangle PictureRect
        {
            get { return Bounds; }
        }
    }
}
