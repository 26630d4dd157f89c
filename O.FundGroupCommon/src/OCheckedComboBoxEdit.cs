/*
 * A checked combo-box editor whose popup override checks whether the editor sits directly inside
 * an OLayoutControl and, if so, reads that control's OMainView before opening the standard checked
 * drop-down.
 */
using DevExpress.XtraEditors;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：OCheckedComboBoxEdit.cs
    /// 描述：自定义下拉框
    /// </summary>
    public class OCheckedComboBoxEdit : CheckedComboBoxEdit
    {
        /// <summary>
        /// 初始化一个新实例。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OCheckedComboBoxEdit()
            : base()
        {
        }

        /// <summary> 
        /// 显示下拉列表。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ShowPopup()
        {
            OLayoutControl oLayoutControl = this.Parent as OLayoutControl;
            if (oLayoutControl != null)
            {
                OLayoutView oLayoutView = oLayoutControl.OMainView;
            }
            // The base popup runs in every case, so a parent of any other type, or no parent,
            // still gets the normal drop-down.
            base.ShowPopup();
        }
    }
}
