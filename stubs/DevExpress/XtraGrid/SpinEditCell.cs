// Stand-in for the in-place spin editor of DevExpress's grid: a cell of a column whose ColumnEdit
// is a RepositoryItemSpinEdit is edited in a GridSpinEditingControl (a SpinEdit, the view's
// ActiveEditor) that takes the column's spin settings, and is drawn as its text.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    internal class SpinEditCell : DataGridViewCell
    {
        public override Type EditType
        {
            get { return typeof(GridSpinEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(object); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        /// <summary>Draws the cell's background and its text, in the cell's style.</summary>
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            using (var back = new System.Drawing.SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            TextRenderer.DrawText(graphics, Convert.ToString(formattedValue), cellStyle.Font, cellBounds,
                selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (cellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft ? TextFormatFlags.Left : TextFormatFlags.Right));
        }

        /// <summary>Hides the editor when the edit ends (the grid keeps it for the next edit).</summary>
        public override void DetachEditingControl()
        {
            var editor = DataGridView == null ? null : DataGridView.EditingControl;
            if (editor != null) editor.Visible = false;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var editor = DataGridView.EditingControl as GridSpinEditingControl;
            if (editor == null) return;
            var column = OwningColumn.Tag as GridColumn;
            var item = column == null ? null : column.ColumnEdit as RepositoryItemSpinEdit;
            if (item != null) editor.Properties.Assign(item);
            decimal value;
            editor.Value = decimal.TryParse(Convert.ToString(Value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out value) ? value : 0m;
        }
    }
}
