/*
 * A repository item for checked combo-box cells. Text typing is turned off so values come only
 * from the checked list, the background takes the grid's odd-row color, and in-place editors are
 * OCheckedComboBoxEdit instances.
 */
using DevExpress.XtraEditors.Repository;
using AMF.ThemeWF.Skin;
using DevExpress.XtraEditors.Controls;

namespace O.FundGroupCommon
{
    public class ORepositoryItemCheckedComboBoxEdit : RepositoryItemCheckedComboBoxEdit
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ORepositoryItemCheckedComboBoxEdit()
        {
            this.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Appearance.BackColor = OSkinManager.ColorAdapter.数据网格_奇数行_背景_正常;
        }
        /// <summary>
        /// 创建编辑器
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override DevExpress.XtraEditors.BaseEdit CreateEditor()
        {
            // The grid uses this factory for the cell's editor, so the custom popup override also
            // applies inside grid cells.
            return new OCheckedComboBoxEdit();
        }
        /// <summary>
        /// 刷新肤色。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshSkin()
        {
            // The constructor reads the skin color only once; call this after a theme change to
            // pick up the current odd-row color.
            this.Appearance.BackColor = OSkinManager.ColorAdapter.数据网格_奇数行_背景_正常;
        }
    }
}
