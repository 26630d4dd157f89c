/*
 * Grid cell progress bar that keeps its own range and paints with OProgressBarPainter. The
 * repository item stores Maximum and Minimum in its own fields, both 0 by default and separate
 * from the base item's range. It passes them to each painter it creates, and printing turns the
 * value into a percentage of that range. The painter keeps a GridCellInfo given through
 * SetCellInfo. It has helpers that lay out a back rectangle at most 120 pixels wide, size the
 * filled part from the cell value, and centre a caption. ProgressBarCellCustomStyleArgs carries a
 * row, a column and a settable style.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using AMF.ThemeWF.Skin;
using System.Drawing;

namespace O.FundGroupCommon
{
    public class ORepositoryItemProgressBar : RepositoryItemProgressBar
    {
        public const string CustomEditName = "CustomProgressBarEdit";

        private GridCellInfo _cell;

        private int bx = 0;
        private int bz = 0;

        /// <summary>
        /// These declarations hide the base item's Maximum and Minimum. Code that holds the object
        /// as RepositoryItemProgressBar reads the base values instead of these.
        /// </summary>
        public int Maximum
        {
            get { return bx; }
            set { bx = value; }
        }

        public int Minimum
        {
            get { return bz; }
            set { bz = value; }
        }

        protected internal DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo Cell
        {
            get { return _cell; }
        }

        public ORepositoryItemProgressBar()
            : base()
        {
            
        }

        public override string EditorTypeName
        {
            get { return "CustomProgressBarEdit"; }
        }

        public override BaseEditViewInfo CreateViewInfo()
        {
            return new ProgressBarViewInfo(this);
        }

        public void SetCellInfo(GridCellInfo cell)
        {
            this._cell = cell;
        }

        public override DevExpress.XtraEditors.Drawing.BaseEditPainter CreatePainter()
        {
            return new OProgressBarPainter(this.Maximum, this.Minimum);
        }

        /// <summary>
        /// The printed text is the value's position in the range, with two decimals. For example,
        /// Minimum 0, Maximum 200 and value 50 give 0.25, printed as 25.00%. A zero range (the
        /// default, with both at 0), a null value or a non-numeric value prints the raw value text
        /// instead, or empty text for null.
        /// </summary>
        public override DevExpress.XtraPrinting.IVisualBrick GetBrick(PrintCellHelperInfo info)
        {
            var result = base.CreateTextBrick(info);
            double value = 0d;
            if ((Maximum - Minimum) != 0 && info.EditValue != null && double.TryParse(info.EditValue.ToString(), out value))
            {
                value = (value - Minimum) / (Maximum - Minimum);
                result.Text = string.Format("{0:P2}", value);
            }
            else
            {
                result.Text = info.EditValue == null ? string.Empty : info.EditValue.ToString();
            }
            return result;
        }
    }

    public class OProgressBarPainter : ProgressBarPainter
    {
        private GridCellInfo _cell;

        private int _maximum = 100;
        private int _minimum;

        public OProgressBarPainter()
            : base()
        {
            
            this._maximum = 100;
        }

        /// <summary>
        /// The default maximum of 100 is overwritten here. The values are used as given, with no
        /// check that maximum is above minimum.
        /// </summary>
        public OProgressBarPainter(int maximum, int minimum)
            : base()
        {
            
            this._maximum = 100;
            this._maximum = maximum;
            this._minimum = minimum;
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
        
        /// <summary>
        /// 获取背景矩形相关宽度
        /// </summary>
        /// <param name="info"></param>
        /// <param name="img"></param>
        /// <returns></returns>
        private Rectangle GetBackRectange(ControlGraphicsInfoArgs info, Image img)
        {
            // The bar height follows the image, or is 4 pixels when no image is given. The top is
            // centred in the cell, with rounding.
            int imgH = img == null ? 4 : img.Height;
            Rectangle r = new Rectangle(0, 0, 0, 0);

            // Ten pixels are reserved on each side. A usable width of 40 or less returns an empty
            // rectangle. Up to 120 the bar fills the usable width starting 10 pixels in; beyond
            // that it is fixed at 120 and centred. Example: a 200-pixel cell leaves 180, so the
            // bar is 120 wide and starts 40 pixels in. A 100-pixel cell gives an 80-wide bar
            // starting 10 pixels in.
            int width = info.Bounds.Width - 20;
            if (width <= 40)
                return r;

            else if (width <= 120)
            {
                r.X = info.Bounds.X + 10;
                r.Y = info.Bounds.Top + (int)((info.Bounds.Height - imgH) / 2.0 + 0.5);
                r.Width = width;
                r.Height = imgH;
            }
            else
            {
                r.X = info.Bounds.X + (int)((info.Bounds.Width - 120) / 2.0 + 0.5);
                r.Y = info.Bounds.Top + (int)((info.Bounds.Height - imgH) / 2.0 + 0.5);
                r.Width = 120;
                r.Height = imgH;
            }

            return r;
        }

        /// <summary>
        /// 绘制内容
        /// </summary>
        /// <param name="info"></param>
        /// <param name="rectBack"></param>
        private void DrawContent(ControlGraphicsInfoArgs info, Rectangle rectBack)
        {
            ProgressBarBaseViewInfo vi = (info.ViewInfo as ProgressBarBaseViewInfo);
            // The caption is drawn only when the item shows a title and there is display text.
            // Nothing is drawn on a back rectangle narrower than 40 pixels.
            if (vi.Item.ShowTitle && vi.DisplayText.Length > 0)
            {
                SolidBrush sb = new SolidBrush(Color.FromArgb(34, 34, 34));
                Rectangle textRect = new Rectangle(0, 0, 0, 0);
                if (rectBack.Width < 40) return;
                // The caption width is estimated at 9 pixels per character and its height at 9,
                // then the box is centred on the back rectangle. For example, "50%" is 27 wide, so
                // on a 120-wide bar it starts 46 pixels in.
                textRect.Width = vi.DisplayText.Length * 9;
                textRect.Height = 9;
                textRect.X = rectBack.X + (rectBack.Width - textRect.Width) / 2;
                textRect.Y = rectBack.Y + (rectBack.Height - textRect.Height) / 2;
                info.Cache.DrawVString(vi.DisplayText, OSkinManager.FontPools.Arail9, sb, textRect, vi.StrFormat, 0);
                sb.Dispose();
            }
        }

        /// <summary>
        /// The filled part starts at the back rectangle's left edge and is centred vertically in
        /// the cell by the image height, so img must not be null.
        /// </summary>
        protected virtual Rectangle GetForeRect(ControlGraphicsInfoArgs info, Image img, Rectangle rectBack)
        {
            //前景宽度
            int foreWidth = GetForeWidth(info, rectBack.Width);

            return new Rectangle(rectBack.X, info.Bounds.Top + (int)((info.Bounds.Height - img.Height) / 2.0 + 0.5), foreWidth, img.Height);
        }

        /// <summary>
        /// 获取前景进度条宽度
        /// </summary>
        /// <param name="info"></param>
        /// <param name="totalWidth"></param>
        /// <returns></returns>
        private int GetForeWidth(ControlGraphicsInfoArgs info, int totalWidth)
        {
            int width = 0;
            // Reads the value from the cell given to SetCellInfo, so that method must be called
            // first, and the value must convert to an int.
            int val = Convert.ToInt32(_cell.CellValue);

            if (totalWidth <= 0) return 0;
            // Values at or above the maximum fill the bar, and values below the minimum leave it
            // empty. Otherwise the width is the value's share of the maximum (not of maximum minus
            // minimum), computed in integer arithmetic. Example: a total width of 120, value 33
            // and maximum 100 give 3960 / 100 = 39.
            if (val >= _maximum) width = totalWidth;
            else if (val < _minimum) width = 0;
            else width = (int)(totalWidth * val / _maximum + 0.5);

            return width;
        }
    }

    /// <summary>
    /// Event data naming a row and a column, with a writable Style for that cell's progress bar.
    /// </summary>
    public class ProgressBarCellCustomStyleArgs : EventArgs
    {
        public readonly int RowHandle = -1;
        public readonly OLayoutViewColumn Column;
        public ProgressBarStyle Style;

        public ProgressBarCellCustomStyleArgs(int rowHandle, OLayoutViewColumn column)
        {
            
            this.RowHandle = rowHandle;
            this.Column = column;
        }
    }

}
