/*
 * Grid cell editor that shows a picture and falls back to text when there is no usable picture.
 * The repository item supplies a PictureEditViewInfo and an OImageEditPainter, and prints the cell
 * as text. The painter draws the image when one with a non-empty size is present. Otherwise it
 * writes the cell value into the picture area, taken from the GridCellInfo given to the painter
 * through its own SetCellInfo. The item's SetCellInfo stores a separate reference that
 * CreatePainter does not pass on, so each painter must receive its cell directly. The two argument
 * classes carry the row handle, column and per-cell options.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AMF.ThemeWF.Skin;
using DevExpress.XtraPrinting;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.Utils.Paint;
using AMF.Common.Logging;
using AMF.GlobalContext;
using DevExpress.Utils.Animation;
using AMF.WindowsApi;

namespace O.FundGroupCommon
{
    public class ORepositoryItemCustomImageEdit : RepositoryItemPictureEdit
    {
        public const string CustomEditName = "CustomImageEdit";
        private GridCellInfo _cell;

        protected internal DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo Cell
        {
            get { return _cell; }
        }

        public ORepositoryItemCustomImageEdit()
            : base()
        {
            
            this.MouseEnter += new EventHandler(ORepositoryItemCustomImageEdit_MouseEnter);
            this.MouseLeave += new EventHandler(ORepositoryItemCustomImageEdit_MouseLeave);
        }

        /// <summary>
        /// Returns the same text as CustomEditName, so the two must be kept in step.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "CustomImageEdit"; }
        }

        public override BaseEditViewInfo CreateViewInfo()
        {
            return new PictureEditViewInfo(this);
        }

        void ORepositoryItemCustomImageEdit_MouseLeave(object sender, EventArgs e)
        {
        }

        void ORepositoryItemCustomImageEdit_MouseEnter(object sender, EventArgs e)
        {
        }

        public void SetCellInfo(GridCellInfo cell)
        {
            this._cell = cell;
        }

        public override DevExpress.XtraEditors.Drawing.BaseEditPainter CreatePainter()
        {
            return new OImageEditPainter();
        }

        /// <summary>
        /// Printing emits a text brick holding the cell's display text, so printed or exported
        /// output shows text rather than the picture.
        /// </summary>
        public override DevExpress.XtraPrinting.IVisualBrick GetBrick(PrintCellHelperInfo info)
        {
            var result = base.CreateTextBrick(info);
            result.Text = info.DisplayText;
            return result;
        }
    }

    public class OImageEditPainter : PictureEditPainter
    {
        private GridCellInfo _cell;

        public OImageEditPainter()
            : base()
        {
            
        }

        public void SetCellInfo(GridCellInfo cell)
        {
            this._cell = cell;
        }

        private OLayoutViewColumn GetColumn(ControlGraphicsInfoArgs info)
        {
            if (_cell == null) return null;
            return _cell.Column as OLayoutViewColumn;
        }

        public override void Draw(ControlGraphicsInfoArgs info)
        {
            base.Draw(info);
        }

        protected override void DrawImage(ControlGraphicsInfoArgs info)
        {
            PictureEditViewInfo vi = info.ViewInfo as PictureEditViewInfo;
            Size size = Size.Empty;
            // Reading Size is guarded, and any exception leaves size empty. That sends the cell to
            // the text branch below instead of failing the paint.
            try
            {
                if (null != vi.Image)
                {
                    size = vi.Image.Size;
                }
            }
            catch { }
            // The text fallback covers both a missing image and an image whose size is 0×0.
            if (vi.Image == null || size.IsEmpty)
            {
                // With no cell set, or a null cell value, the string stays empty and the area is
                // painted with no text.
                string txt = "";
                if (_cell != null && _cell.CellValue != null)
                {
                    txt = _cell.CellValue.ToString();
                }
                // The text is laid out inside PictureRect using the paint appearance and the
                // string format built from the view info's default text options.
                vi.PaintAppearance.DrawString(info.Cache, txt, vi.PictureRect, vi.PaintAppearance.GetStringFormat(vi.DefaultTextOptions));
            }
            else base.DrawImage(info);
        }

        protected virtual ImageCellCustomImageArgs GetCustomImageArgs(ControlGraphicsInfoArgs info)
        {
            return null;
        }
    }


    public class ImageCellShowingArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// The default of -1 is always replaced by the constructor argument.
        /// </summary>
        public readonly int RowHandle = -1;
        public readonly OLayoutViewColumn Column;
        public ImageCellShowingArgs(int rowHandle, OLayoutViewColumn column, bool cancel = false)
            : base(cancel)
        {
            
            this.RowHandle = rowHandle;
            this.Column = column;
        }
    }

    /// <summary>
    /// Event data holding the row handle, column and mouse state of an image cell, plus writable
    /// fields for choosing the image and the text.
    /// </summary>
    public class ImageCellCustomImageArgs : EventArgs
    {
        public readonly int RowHandle = -1;
        public readonly OLayoutViewColumn Column;
        public readonly MouseState MouseState;

        /// <summary>
        /// 请使用ImageFileName属性给出图标文件名，底层获取图片
        /// </summary>
        [Obsolete("请使用ImageFileName属性给出图标文件名，底层获取图片")]
        public Image Image;

        /// <summary>
        /// 请使用ImageSetEnum属性给出图标文件名，底层获取图片
        /// </summary>
        [Obsolete("请使用ImageSetEnum属性给出图标文件名，底层获取图片")]
        public string ImageFileName = string.Empty;

        public OSkinManager.ImageSetEnum ImageEnum;

        public string DisplayText = string.Empty;

        /// <summary>
        /// Defaults to true.
        /// </summary>
        public bool ImageIsNullShowDisplay = true;

        public ImageCellCustomImageArgs(int rowHandle, OLayoutViewColumn column,MouseState mouseState)
        {
            
            this.RowHandle = rowHandle;
            this.Column = column;
            this.MouseState = mouseState;
        }
    }
}
