using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The client's grid view: the columns it makes for the rows' properties take their width, font,
    /// colours and number format from the properties' column attributes. The cells of a
    /// CellCustomImage property show the skin image and text that ImageCellCustomImage gives.
    /// </summary>
    public class OGridView : GridView
    {
        private readonly HashSet<string> _imageFields = new HashSet<string>();

        public OGridView()
        {
            CustomDrawCell += DrawImageCell;
        }

        /// <summary>Asks for the image and text of a CellCustomImage cell.</summary>
        public event EventHandler<ImageCellCustomImageArgs> ImageCellCustomImage;

        /// <summary>The name the view's column layout is kept under.</summary>
        public string GridViewName { get; set; }
        public bool IsCustomSort { get; set; }
        /// <summary>The find box that filters this view, if any.</summary>
        public Control OFindControlView { get; set; }
        /// <summary>What the view runs to reload its data.</summary>
        public Action RefreshDataAction { get; set; }

        protected override void OnColumnPopulated(GridColumn column, PropertyDescriptor property)
        {
            var width = property.Attributes[typeof(ColumnWidthAttribute)] as ColumnWidthAttribute;
            if (width != null) column.Width = width.Width;

            var font = property.Attributes[typeof(ColumnFontAttribute)] as ColumnFontAttribute;
            if (font != null && font.Enabled && GridControl != null)
                column.AppearanceCell.Font = new Font(ColumnFontAttribute.NumberFontFamily, GridControl.Font.Size);

            var color = property.Attributes[typeof(ColumnColorAttribute)] as ColumnColorAttribute;
            if (color != null)
            {
                column.AppearanceCell.ForeColor = OSkinManager.ColorAdapter.GetColorByEnums(color.ForeColor);
                column.AppearanceCell.BackColor = OSkinManager.ColorAdapter.GetColorByEnums(color.BackColor);
            }

            var format = property.Attributes[typeof(CellNumberDisplayFormatAttribute)] as CellNumberDisplayFormatAttribute;
            if (format != null)
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = format.FormatString;
            }

            if (property.Attributes[typeof(CellCustomImageAttribute)] != null) _imageFields.Add(property.Name);
        }

        /// <summary>Draws a CellCustomImage cell: the image on the left, then the text.</summary>
        private void DrawImageCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!_imageFields.Contains(e.Column.FieldName)) return;
            var args = new ImageCellCustomImageArgs(e.RowHandle, e.Column);
            if (ImageCellCustomImage != null) ImageCellCustomImage(this, args);
            bool focused = e.RowHandle == FocusedRowHandle;
            using (var back = new SolidBrush(focused ? SystemColors.Highlight : e.Appearance.BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            var image = OSkinManager.ImageAdapter.GetImageByEnums(args.ImageEnum);
            var text = e.Bounds;
            if (image != null)
            {
                e.Graphics.DrawImage(image, e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2, image.Width, image.Height);
                text = new Rectangle(e.Bounds.X + image.Width + 4, e.Bounds.Y, Math.Max(0, e.Bounds.Width - image.Width - 4), e.Bounds.Height);
            }
            TextRenderer.DrawText(e.Graphics, args.DisplayText, e.Appearance.Font, text,
                focused ? SystemColors.HighlightText : e.Appearance.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
            e.Handled = true;
        }
    }
}
