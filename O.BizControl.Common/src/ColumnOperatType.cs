using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;



namespace O.BizControl.Common
{
    /// <summary>
    /// 列操作类型
    /// </summary>
    public enum ColumnOperatType
    {
        /// <summary>
        /// 没有按钮
        /// </summary>
        None,
        /// <summary>
        /// Custom
        /// </summary>
        Custom,
        /// <summary>
        /// Copy
        /// </summary>
        Copy,
        /// <summary>
        /// 编辑
        /// </summary>
        Edit,
        /// <summary>
        /// 删除
        /// </summary>
        Delete,
        /// <summary>
        /// 向上
        /// </summary>
        Up,
        /// <summary>
        /// 向下
        /// </summary>
        Down,
        /// <summary>
        /// 到顶部
        /// </summary>
        Top,
        /// <summary>
        /// 到底部
        /// </summary>
        Bottom,
        /// <summary>
        /// 加
        /// </summary>
        Add,
        /// <summary>
        /// 减
        /// </summary>
        Less,
        /// <summary>
        /// 增行
        /// </summary>
        New,
    }

    
}
