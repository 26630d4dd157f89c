// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn (DevExpress): one column of a tree
// list, showing the FieldName property of each record; editable where AllowEdit, with ColumnEdit.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public TreeListColumn()
        {
            FieldName = "";
            Caption = "";
            Width = 75;
            Visible = true;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public FixedStyle Fixed { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowSort { get; set; }
        /// <summary>The editor of the column's cells (a combo box shows its items).</summary>
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>Whether the column's cells show an image that the tree list asks for.</summary>
        public bool ImageCell { get; set; }
    }
}
