// Stand-in for DevExpress.XtraEditors.ViewInfo.ProgressBarViewInfo (DevExpress): a progress bar editor's view info.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ProgressBarViewInfo : ProgressBarBaseViewInfo
    {
        public ProgressBarViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }
}
