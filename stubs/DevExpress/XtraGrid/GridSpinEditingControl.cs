// Stand-in for the in-place spin editor of DevExpress's grid (the view's ActiveEditor while a
// spin-edited cell is edited): a SpinEdit that the grid hosts as its editing control.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid
{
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

        /// <summary>Takes the keys from the edit's start (the grid shows the editor without focusing it).</summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            Focus();
            if (selectAll) SelectAll();
        }
    }
}
