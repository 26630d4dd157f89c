using DevExpress.XtraTab;

namespace O.BizControl.BaseControl
{
    /// <summary>The screens' tab control (over XtraTabControl).</summary>
    public class ODevTabControl : XtraTabControl
    {
        /// <summary>The name the tab control's layout is kept under.</summary>
        public string TabControlName { get; set; }
    }
}
