/*
 * Chooses which icon an operation cell in a layout grid draws, from the operation type and the
 * mouse state. Each built-in type has three images: pressed while the left button is down, hover
 * while the pointer is inside the cell bounds, and normal otherwise. SetCellInfo must supply the
 * grid cell before drawing, because the Copy branch and the last case read it directly. The file
 * also declares two event argument types: one carrying a row handle and column with a cancel flag,
 * the other carrying those plus a mouse state and a settable Image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

using AMF.ThemeWF.Skin;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;



namespace O.FundGroupCommon
{
    /// <summary>
    /// 文件名: OperatorEditPainter.cs
    /// 描  述: 自定义列渲染器
    /// </summary>
    public class OperatorEditPainter : BaseEditPainter
    {
        /// <summary>
        /// Null until SetCellInfo runs; GetColumn tolerates null, but GetImage does not in every
        /// branch.
        /// </summary>
        GridCellInfo _cell = null;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public OperatorEditPainter()
        {
        }

        /// <summary>
        /// 设置单元格信息
        /// </summary>
        /// <param name="cell"></param>
        public void SetCellInfo(GridCellInfo cell)
        {
            _cell = cell;
        }

        /// <summary>
        /// 获取当前列
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        LayoutViewColumn GetColumn(ControlGraphicsInfoArgs info)
        {
            if (null == _cell) return null;
            // Returns null both when no cell is set and when the cell's column is not an
            // OLayoutViewColumn; the info argument is not used.
            return _cell.Column as OLayoutViewColumn;
        }

        /// <summary>
        /// 获取图标
        /// </summary>
        /// <param name="info"></param>
        /// <param name="operatorType"></param>
        /// <returns></returns>
        protected virtual Image GetImage(ControlGraphicsInfoArgs info, ColumnOperatType operatorType)
        {
            switch (operatorType)
            {
                case ColumnOperatType.Copy:
                    {
                        // The pressed test comes first, so holding the left button shows the click
                        // image even when the pointer is outside the bounds.
                        if (info.ViewInfo.MouseButtons == MouseButtons.Left)
                        {
                            return OSkinManager.ImagePools.操作图标_复制_点击;
                        }

                        // Unlike the other cases, Copy reads the screen cursor position and
                        // converts it into the grid control's client coordinates through the
                        // stored cell. For that reason it fails with no cell set.
                        Rectangle layoutViewHitInfoBounds = info.ViewInfo.Bounds;
                        if (layoutViewHitInfoBounds.Contains(_cell.Column.View.GridControl.PointToClient(Control.MousePosition)))
                        {
                            return OSkinManager.ImagePools.操作图标_复制_经过;
                        }

                        return OSkinManager.ImagePools.操作图标_复制_正常;
                    }
                case ColumnOperatType.Edit:
                    {
                        if (info.ViewInfo.MouseButtons == MouseButtons.Left)
                        {
                            return OSkinManager.ImagePools.操作图标_修改_点击;
                        }
                        // Here the hover test uses the position already held by the view info
                        // rather than the live cursor.
                        if (info.ViewInfo.Bounds.Contains(info.ViewInfo.MousePosition))
                        {
                            return OSkinManager.ImagePools.操作图标_修改_经过;
                        }
                        return OSkinManager.ImagePools.操作图标_修改_正常;
                    }
                case ColumnOperatType.Delete:
                    {
                        if (info.ViewInfo.MouseButtons == MouseButtons.Left)
                        {
                            return OSkinManager.ImagePools.操作图标_删除_点击;
                        }
                        if (info.ViewInfo.Bounds.Contains(info.ViewInfo.MousePosition))
                        {
                            return OSkinManager.ImagePools.操作图标_删除_经过;
                        }
                        return OSkinManager.ImagePools.操作图标_删除_正常;
                    }
                case ColumnOperatType.Up:
                    {
                        if (info.ViewInfo.MouseButtons == MouseButtons.Left)
                        {
                            return OSkinManager.ImagePools.操作图标_上移_点击;
                        }
                        return info.ViewInfo.Bounds.Contains(info.ViewInfo.MousePosition) ? OSkinManager.ImagePools.操作图标_上移_经过 : OSkinManager.ImagePools.操作图标_上移_正常;
                    }
                case ColumnOperatType.Down:
                    {
                        if (info.ViewInfo.MouseButtons == MouseButtons.Left)
                        {
                            return OSkinManager.ImagePools.操作图标_下移_点击;
                        }
                        return info.ViewInfo.Bounds.Contains(info.ViewInfo.MousePosition) ? OSkinManager.ImagePools.操作图标_下移_经过 : OSkinManager.ImagePools.操作图标_下移_正常;
                    }
                case ColumnOperatType.Top:
                    {
                        if (info.ViewInfo.MouseButtons == MouseButtons.Left)
                        {
                            return OSkinManager.ImagePools.操作图标_置顶_点击;
                        }
                        return info.ViewInfo.Bounds.Contains(info.ViewInfo.MousePosition) ? OSkinManager.ImagePools.操作图标_置顶_经过 : OSkinManager.ImagePools.操作图标_置顶_正常;
                    }
                case ColumnOperatType.Bottom:
                    {
                        if (info.ViewInfo.MouseButtons == MouseButtons.Left)
                        {
                            return OSkinManager.ImagePools.操作图标_置底_点击;
                        }
                        return info.ViewInfo.Bounds.Contains(info.ViewInfo.MousePosition) ? OSkinManager.ImagePools.操作图标_置底_经过 : OSkinManager.ImagePools.操作图标_置底_正常;
                    }
                // These four types get no built-in image and fall through to return null; a
                // subclass can override this virtual method to supply one.
                case ColumnOperatType.Custom:
                case ColumnOperatType.Add:
                case ColumnOperatType.Less:
                case ColumnOperatType.New:
                    {
                        LayoutView layoutView = _cell.Column.View as LayoutView;
                        break;
                    }
            }
            return null;
        }
    }

    /// <summary>
    /// 自定义操作渲染事件
    /// </summary>
    public class OperatorCellShowingArgs : CancelEventArgs
    {
        /// <summary>
        /// 行句柄
        /// </summary>
        public readonly int RowHandle = -1;

        /// <summary>
        /// 列
        /// </summary>
        public readonly OLayoutViewColumn Column;

        /// <summary>
        /// 带参构造
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <param name="column"></param>
        /// <param name="cancel"></param>
        public OperatorCellShowingArgs(int rowHandle, OLayoutViewColumn column, bool cancel = false)
            : base(cancel)
        {
            // The cancel flag goes to CancelEventArgs, so a handler can set Cancel to true; it
            // starts false unless the caller passes true.
            this.RowHandle = rowHandle;
            this.Column = column;
        }
    }


    /// <summary>
    /// 自定义操作单元格图片事件
    /// </summary>
    public class OperatorCellCustomImageArgs : EventArgs
    {
        /// <summary>
        /// 行句柄
        /// </summary>
        public readonly int RowHandle = -1;

        /// <summary>
        /// 列
        /// </summary>
        public readonly OLayoutViewColumn Column;

        /// <summary>
        /// 鼠标状态
        /// </summary>
        public readonly MouseState MouseState;

        /// <summary>
        /// 要绘制的图标
        /// </summary>
        public Image Image;

        /// <summary>
        /// 带参构造
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <param name="column"></param>
        /// <param name="mouseState"></param>
        public OperatorCellCustomImageArgs(int rowHandle, OLayoutViewColumn column, MouseState mouseState)
        {
            // Image is the only field left writable and starts null, so a handler is expected to
            // assign it; the other three are fixed here.
            this.RowHandle = rowHandle;
            this.Column = column;
            this.MouseState = mouseState;
        }
    }
}
