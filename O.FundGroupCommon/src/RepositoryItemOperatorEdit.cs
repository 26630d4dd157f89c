/*
 * DevExpress repository item for the operation column that draws its cells through
 * OperatorEditPainter. EditorTypeName reports the CustomOperatEdit name, which is the key
 * DevExpress uses to map to the editor. CreateViewInfo builds a plain BaseEditViewInfo.
 * SetCellInfo stores the current grid cell, which is exposed to subclasses and the assembly
 * through Cell. That cell is not handed to the painters created here.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace O.FundGroupCommon
{
    /// <summary>
    /// 描  述: 列操作编辑器RepositoryItem
    /// </summary>
    public class RepositoryItemOperatorEdit : RepositoryItem
    {
        #region 字段

        GridCellInfo _cell = null;

        #endregion

        #region 属性

        /// <summary>
        /// 当前单元格信息
        /// </summary>
        protected internal GridCellInfo Cell { get { return _cell; } }

        /// <summary>
        /// Returned by EditorTypeName; being const, its value is compiled into every caller that
        /// reads it.
        /// </summary>
        public const string CustomEditName = "CustomOperatEdit";

        /// <summary>
        /// EditorTypeName,系统用来定义编辑器对应的名称,属性查看器中各种编辑器都是通过这个名称来映射到对应的Editor
        /// </summary>
        public override string EditorTypeName
        {
            get { return RepositoryItemOperatorEdit.CustomEditName; }
        }

        #endregion


        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public RepositoryItemOperatorEdit()
        {
            this.MouseEnter += new EventHandler(RepositoryItemOperatEdit_MouseEnter);
            this.MouseLeave += new EventHandler(RepositoryItemOperatEdit_MouseLeave);
        }

        #endregion


        #region 成员方法

        /// <summary>
        /// 创建输入框ViewInfo
        /// </summary>
        /// <returns></returns>
        public override BaseEditViewInfo CreateViewInfo()
        {
            // The base view info adds no layout of its own, so sizing follows BaseEditViewInfo
            // defaults.
            return new BaseEditViewInfo(this);
        }

        /// <summary>
        /// 鼠标离开当前编辑器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RepositoryItemOperatEdit_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 鼠标进入当前编辑器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RepositoryItemOperatEdit_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置单元格信息
        /// </summary>
        /// <param name="cell"></param>
        public void SetCellInfo(GridCellInfo cell)
        {
            // Replaces any earlier cell; only this item's copy is set, not any painter's.
            _cell = cell;
        }

        /// <summary>
        /// 创建渲染器
        /// </summary>
        /// <returns></returns>
        public override BaseEditPainter CreatePainter()
        {
            // Each call yields a fresh painter with no cell, so SetCellInfo must be called on that
            // painter before it draws Copy icons.
            return new OperatorEditPainter();
        }

        #endregion
    }
}
