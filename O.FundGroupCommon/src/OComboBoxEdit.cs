/*
 * A single-choice combo-box editor that mirrors OCheckedComboBoxEdit: its ShowPopup checks whether
 * the immediate parent is an OLayoutControl, reads that control's OMainView, and then opens the
 * ordinary drop-down.
 */
using DevExpress.XtraEditors;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：OComboBoxEdit.cs
    /// 描述：自定义下拉框
    /// </summary>
    public class OComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// 初始化一个新实例。
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OComboBoxEdit()
            : base()
        {
        }

        /// <summary> 
        /// 显示下拉列表。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ShowPopup()
        {
            // The as-cast yields null for any other parent, so only the direct parent is checked,
            // not outer containers.
            OLayoutControl oLayoutControl = this.Parent as OLayoutControl;
            if (oLayoutControl != null)
            {
                OLayoutView oLayoutView = oLayoutControl.OMainView;
            }
            base.ShowPopup();
        }
    }
}
