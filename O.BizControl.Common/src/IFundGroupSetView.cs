/*
 * Declares the contract for a fund group settings screen: the presenter starts an asynchronous
 * query of groups and an asynchronous save that takes a menu id and name, a group type string and
 * the list of row objects to change. Each row object exposes hidden keys, flags and ordering
 * values marked TreeBrowsable(false), plus visible columns whose attributes give the tree list
 * header text, width, left-fixed placement, editor type and disabled sorting.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using AMF.BizControlWF.GridControls;
using DevExpress.XtraTreeList.Columns;

namespace O.BizControl.Common
{
    /// <summary>
    /// 显示投资组设置视图接口
    /// </summary>
    public interface IFundGroupSetPresenter
    {
        /// <summary>
        /// 异步查询投资组
        /// </summary>
        void AsyncFundGroupQuery();
        /// <summary>
        /// 异步修改投资组数据
        /// </summary>
        void AsyncFundGroupMod(int menuId,string menuName,string groupType, List<IFundGroupSetData> fundFroupList);
    }

    /// <summary>
    /// 投资组设置视图接口
    /// </summary>
    public interface IFundGroupSetData
    {
        #region 方法
        #region 界面显示
        /// <summary>
        /// 主键
        /// </summary>
        [TreeBrowsable(false)]
        string PrimaryKey
        {
            // Read-only, as is ParentKey below, so a row's key and its parent key cannot be
            // changed through this interface.
            get;
        }

        /// <summary>
        /// 父键
        /// </summary>
        [TreeBrowsable(false)]
        string ParentKey
        {
            get;
        }

        /// <summary>
        /// 是否是组合行
        /// </summary>
        [TreeBrowsable(false)]
        bool IsGroupLine
        {
            get;
        }
        /// <summary>
        /// 是否有操作
        /// </summary>
        [TreeBrowsable(false)]
        int OperateMarkId
        {
            // Settable integer mark with no range set by the interface, unlike the read-only bool
            // flags around it.
            get;
            set;
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        [DisplayName(" ")]
        [TreeColumnWidth(58)]
        [TreeColumnFixedStyle(FixedStyle.Left)]
        [TreeColumnSorted(false)]
        [TreeCellCustomImage]
        string Delete
        {
            // Read-only string with a blank header and a custom cell image, so the cell is drawn
            // as an image rather than as editable text; with Copy and the name column it forms the
            // left-fixed block, whose widths 58, 30 and 120 add to 208.
            get;
        }

        /// <summary>
        /// 复制按钮
        /// </summary>
        [DisplayName(" ")]
        [TreeColumnWidth(30)]
        [TreeColumnFixedStyle(FixedStyle.Left)]
        [TreeColumnSorted(false)]
        [TreeCellCustomImage]
        string Copy
        {
            get;
        }

        /// <summary>
        /// 投资组名称
        /// </summary>
        [DisplayName("投资组")]
        [TreeColumnWidth(120)]
        [TreeColumnFixedStyle(FixedStyle.Left)]
        [TreeColumnEditor(typeof(ORedefineColumnEditor<RepositoryItemTextEdit>))]
        [TreeColumnSorted(false)]
        string FundGroupName
        {
            // The only visible member with a text editor, wrapped in ORedefineColumnEditor; the
            // setter lets that edit write back to the row.
            get;
            set;
        }

        /// <summary>
        /// 是否公用
        /// </summary>
        [DisplayName("是否公用")]
        [TreeColumnWidth(80)]
        [TreeColumnSorted(false)]
        [TreeColumnEditor(typeof(ORepositoryItemComboBox))]
        string IsPublic
        {
            // Kept as a string, so the combo box value is held as text rather than as a bool.
            get;
            set;
        }

        /// <summary>
        /// 账户类型
        /// </summary>
        [DisplayName("账户类型")]
        [TreeColumnWidth(120)]
        [TreeColumnSorted(false)]
        [TreeColumnEditor(typeof(ORepositoryItemCheckedComboBoxEdit))]
        string FundGroupType
        {
            // String-typed although a FundGroupType enum exists, so values picked in the checked
            // combo box reach the row as text.
            get;
            set;
        }

        /// <summary>
        /// 创建者
        /// </summary>
        [DisplayName("创建者")]
        [TreeColumnWidth(120)]
        [TreeColumnSorted(false)]
        string OperatorName
        {
            // Getter only and no editor attribute, so the creator is shown but cannot be written
            // back through this interface.
            get;
        }

        /// <summary>
        /// 排序
        /// </summary>
        [TreeBrowsable(false)]
        int OrderId
        {
            // Hidden yet settable, so a row's position can be updated without appearing as a
            // column.
            get;
            set;
        }


        /// <summary>
        /// 组ID
        /// </summary>
        [TreeBrowsable(false)]
        int FundGroupID
        {
            get;
            set;
        }


        /// <summary>
        /// 是否为新的类型投资组
        /// </summary>
        [TreeBrowsable(false)]
        bool IsNewTypeGroup
        {
            get;
            set;
        }
        #endregion


        #endregion
    }

}
