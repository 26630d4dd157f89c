// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn (DevExpress): one column of a tree
// list, showing the FieldName property of each record; editable where AllowEdit, with ColumnEdit.
// As in DevExpress, a new column is hidden (VisibleIndex -1) until it is given a VisibleIndex or
// made Visible.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private bool _visible;
        private int _visibleIndex = -1;

        public TreeListColumn()
        {
            Name = "";
            FieldName = "";
            Caption = "";
            Width = 75;
            MinWidth = 20;
            OptionsColumn = new TreeListOptionsColumn();
            AppearanceCell = new AppearanceObject();
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowSort { get; set; }
        /// <summary>The editor of the column's cells (a combo box shows its items).</summary>
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>Whether the column's cells show an image that the tree list asks for.</summary>
        public bool ImageCell { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        /// <summary>The appearance the column's cells start from (CustomDrawNodeCell may change it).</summary>
        public AppearanceObject AppearanceCell { get; private set; }

        /// <summary>A shown column has a VisibleIndex of 0 or more; hiding it sets -1.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0) _visibleIndex = int.MaxValue;
                if (!value) _visibleIndex = -1;
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
            }
        }
    }
}
