// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn: one column of a tree list, showing
// the FieldName property of each node's record.
using DevExpress.Utils;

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
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        /// <summary>The tree list the column belongs to.</summary>
        public TreeList TreeList { get; internal set; }

        /// <summary>A shown column has a VisibleIndex of 0 or more; hiding it sets -1.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0) _visibleIndex = int.MaxValue;
                if (!value) _visibleIndex = -1;
                if (TreeList != null) TreeList.LayoutColumns();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                if (TreeList != null) TreeList.LayoutColumns();
            }
        }
    }
}
