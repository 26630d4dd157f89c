// Stand-in for DevExpress.XtraEditors.FilterCustomDialog (DevExpress): the dialog for a custom
// filter on a column, with its value editor.
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraEditors
{
    public class FilterCustomDialog : Form
    {
        public FilterCustomDialog(GridColumn column)
        {
            Column = column;
            Text = "自定义筛选 - " + (column == null ? "" : column.Caption);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(CreateEditorEx(new BaseEdit { Dock = DockStyle.Top }));
        }

        public GridColumn Column { get; private set; }

        /// <summary>The value editor of a condition (the editor given).</summary>
        protected virtual BaseEdit CreateEditorEx(BaseEdit e)
        {
            return e;
        }
    }
}
