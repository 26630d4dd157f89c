// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: one column of a grid view, showing the
// FieldName property of each row.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string _caption = "";
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;

        public GridColumn()
        {
            FieldName = "";
            Name = "";
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject();
            SummaryItem = new GridSummaryItem();
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public GridSummaryItem SummaryItem { get; private set; }
        /// <summary>Whether the user may edit the column's cells.</summary>
        public bool AllowEdit { get; set; }
        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? ""; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        /// <summary>A shown column has a VisibleIndex of 0 or more; hiding it sets -1.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0) _visibleIndex = int.MaxValue;
                if (!value) _visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                Changed();
            }
        }

        private void Changed()
        {
            if (View != null) View.LayoutChanged();
        }
    }
}
