// Stand-in for the in-place spin editor of DevExpress's grid: a cell of a column whose ColumnEdit
// is a RepositoryItemSpinEdit is edited in a SpinEdit (the view's ActiveEditor) that takes the
// column's spin settings; the value typed or spun goes back as the cell's text.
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

    internal class GridSpinEditingControl : SpinEdit, IDataGridViewEditingControl
    {
        private bool _changed;

        public GridSpinEditingControl()
        {
            ValueChanged += (s, e) =>
            {
                _changed = true;
                if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
            };
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }

        public object EditingControlFormattedValue
        {
            get { return Value.ToString(CultureInfo.CurrentCulture); }
            set
            {
                decimal parsed;
                if (decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) Value = parsed;
            }
        }

        public bool EditingControlValueChanged
        {
            get { return _changed; }
            set { _changed = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) SelectAll();
        }
    }
}
