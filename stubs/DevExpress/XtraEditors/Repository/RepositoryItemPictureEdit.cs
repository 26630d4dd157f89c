// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit (DevExpress): a picture
// editor's settings.
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// CreateEditor gives a plain BaseEdit here, not DevExpress's PictureEdit.
    /// </summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName
        {
            get { return "PictureEdit"; }
        }

        public override BaseEditViewInfo CreateViewInfo()
        {
            return new PictureEditViewInfo(this);
        }

        public override BaseEditPainter CreatePainter()
        {
            return new PictureEditPainter();
        }
    }
}
