// Stand-in for DevExpress.XtraEditors.ViewInfo.BaseSpinEditViewInfo (DevExpress): a spin editor's view info.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseSpinEditViewInfo : BaseEditViewInfo
    {
        public BaseSpinEditViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }
}
