// Stand-in for DevExpress.XtraEditors.ViewInfo.ProgressBarBaseViewInfo (DevExpress): a progress bar's item and text.
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ProgressBarBaseViewInfo : BaseEditViewInfo
    {
        public ProgressBarBaseViewInfo(RepositoryItem item)
            : base(item)
        {
            StrFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        }

        public new RepositoryItemProgressBar Item
        {
            get { return base.Item as RepositoryItemProgressBar; }
        }

        public StringFormat StrFormat { get; private set; }
    }
}
