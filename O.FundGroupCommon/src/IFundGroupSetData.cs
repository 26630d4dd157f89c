/*
 * Describes one row of a fund group tree list, where the attributes on each property decide
 * whether and how it appears as a column. Properties marked TreeBrowsable(false) carry keys,
 * ordering, IDs and change flags without being shown. The visible columns are two narrow image
 * cells fixed on the left, an editable name also fixed on the left, two editable drop-down columns
 * and a read-only creator column, all with sorting turned off.
 */
using AMF.BizControlWF.GridControls;
using System.ComponentModel;
using DevExpress.XtraTreeList.Columns;
namespace O.FundGroupCommon
{
    /// <summary>
    /// Delete and Copy expose their cell text only through getters, while the name, public and type
    /// columns are settable to match the editors attached to them.
    /// </summary>
    public interface IFundGroupSetData
    {
        /// <summary>
        /// 主键
        /// </summary>
        [TreeBrowsable(false)]
        string PrimaryKey { get; }


        /// <summary>
        /// 父键
        /// </summary>
        [TreeBrowsable(false)]
        string ParentKey { get; }

        /// <summary>
        /// 是否组行
        /// </summary>
        [TreeBrowsable(false)]
        bool IsGroupLine { get; }


        /// <summary>
        /// Hidden from the tree and settable, unlike the read-only keys and flags declared before
        /// it.
        /// </summary>
        [TreeBrowsable(false)]
        int OperateMarkId { get; set; }

        /// <summary>
        /// 设置按钮
        /// </summary>
        [TreeColumnWidth(58)]
        [TreeColumnFixedStyle(FixedStyle.Left)]
        [TreeColumnSorted(false)]
        [TreeCellCustomImage]
        [DisplayName(" ")]
        string Delete { get; }

        /// <summary>
        /// 设置按钮
        /// </summary>
        [TreeColumnWidth(30)]
        [TreeColumnFixedStyle(FixedStyle.Left)]
        [TreeColumnSorted(false)]
        [TreeCellCustomImage]
        [DisplayName(" ")]
        string Copy { get; }

        /// <summary>
        /// 投资组名称
        /// </summary>
        [DisplayName("投资组")]
        [TreeColumnWidth(120)]
        [TreeColumnEditor(true)]
        [TreeColumnFixedStyle(FixedStyle.Left)]
        [TreeColumnSorted(false)]
        string FundGroupName { get; set; }
        /// <summary>
        /// 是否公用
        /// </summary>
        [DisplayName("是否公用")]
        [TreeColumnWidth(80)]
        [TreeColumnEditor(true, typeof(ORepositoryItemComboBox))]
        [TreeColumnSorted(false)]
        string IsPublic { get; set; }
        /// <summary>
        /// 账户类型
        /// </summary>
        [DisplayName("账户类型")]
        [TreeColumnWidth(120)]
        [TreeColumnEditor(true, typeof(ORepositoryItemCheckedComboBoxEdit))]
        [TreeColumnSorted(false)]
        string FundGroupType { get; set; }

        /// <summary>
        /// 创建者
        /// </summary>
        [DisplayName("创建者")]
        [TreeColumnWidth(120)]
        [TreeColumnSorted(false)]
        string OperatorName { get; }

        /// <summary>
        /// Hidden and settable, like FundGroupID below; neither appears as a tree column.
        /// </summary>
        [TreeBrowsable(false)]
        int OrderId { get; set; }

        /// <summary>
        /// Settable integer ID kept alongside the read-only string PrimaryKey; both are hidden.
        /// </summary>
        [TreeBrowsable(false)]
        int FundGroupID { get; set; }

        /// <summary>
        /// 标志是否是新的类型组的投资组，在修改时判断新旧投资组是否使用同一投资组属性
        /// </summary>
        [TreeBrowsable(false)]
        bool IsNewTypeGroup { get; set; }

        /// <summary>
        /// 组合成员是否有变动
        /// </summary>
        [TreeBrowsable(false)]
        bool Changed { get; }
    }
}
