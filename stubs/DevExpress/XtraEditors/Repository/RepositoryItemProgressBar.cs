// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemProgressBar (DevExpress): a progress
// bar's settings.
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        /// <summary>Whether the value's text is drawn on the bar.</summary>
        public bool ShowTitle { get; set; }

        public override string EditorTypeName
        {
            get { return "ProgressBarControl"; }
        }

        public override BaseEditViewInfo CreateViewInfo()
        {
            return new ProgressBarViewInfo(this);
        }

        public override BaseEditPainter CreatePainter()
        {
            return new ProgressBarPainter();
        }
    }
}
