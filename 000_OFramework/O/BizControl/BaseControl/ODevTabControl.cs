using DevExpress.XtraTab;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's tab control; TabControlName is the name its layout is kept under.</summary>
    public class ODevTabControl : XtraTabControl
    {
        public string TabControlName { get; set; }
    }
}
