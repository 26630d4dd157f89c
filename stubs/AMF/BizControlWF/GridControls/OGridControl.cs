// Stand-in for AMF.BizControlWF.GridControls.OGridControl (AMF host framework): the host's grid control.
namespace AMF.BizControlWF.GridControls
{
    public class OGridControl : DevExpress.XtraGrid.GridControl
    {
    }
}
