using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using O.Common.Public;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The client's grid view: the columns it makes for the rows' properties take their width, font,
    /// colours and number format from the properties' column attributes.
    /// </summary>
    public class OGridView : GridView
    {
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
                // A date number (yyyymmdd) shows as 2026-12-15, a time number (HHmmss) as 09:30:15.
                column.DisplayFormat.FormatString = format.Format == NumberDisplayFormat.DateNumber ? "{0:0000-00-00}"
                    : format.Format == NumberDisplayFormat.Time ? "{0:00:00:00}" : format.FormatString;
            }

            var appearance = property.Attributes.OfType<ColumnAppearanceAttribute>().FirstOrDefault();
            if (appearance != null) appearance.Bind(column, property.ComponentType.GetProperty(property.Name));
        }
    }
}
