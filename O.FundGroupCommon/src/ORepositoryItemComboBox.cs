/*
 * A repository item for single-choice combo-box cells. It blocks text typing so a value can only
 * be picked from the list, paints the odd-row grid background and creates OComboBoxEdit editors.
 */
using DevExpress.XtraEditors.Repository;
using AMF.ThemeWF.Skin;
using DevExpress.XtraEditors.Controls;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：ORepositoryItemComboBox.cs
    /// 描述：自定义下拉框
    /// </summary>
    public class ORepositoryItemComboBox : RepositoryItemComboBox
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ORepositoryItemComboBox()
        {
            this.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Appearance.BackColor = OSkinManager.ColorAdapter.数据网格_奇数行_背景_正常;
        }

        /// <summary>
        /// 创建编辑器
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override DevExpress.XtraEditors.BaseEdit CreateEditor()
        {
            // Editors built for grid cells are OComboBoxEdit, which brings its ShowPopup override
            // into in-place editing.
            return new OComboBoxEdit();
        }

        /// <summary>
        /// 刷新肤色。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshSkin()
        {
            // Re-reads the odd-row color; without a call after a skin change, the item keeps the
            // color read in its constructor.
            this.Appearance.BackColor = OSkinManager.ColorAdapter.数据网格_奇数行_背景_正常;
        }
    }
}
