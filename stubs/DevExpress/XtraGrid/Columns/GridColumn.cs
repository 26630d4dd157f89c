// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: one column of a grid view, showing the
// FieldName property of each row.
using System;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Repository;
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
            AppearanceHeader = new AppearanceObject();
            OptionsColumn = new OptionsColumn();
            OptionsColumn.OptionChanged += (s, e) => OnOptionsChanged(s, e);
            OptionsFilter = new OptionsColumnFilter();
            SummaryItem = new GridSummaryItem();
        }

        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public GridSummaryItem SummaryItem { get; private set; }
        /// <summary>Whether the user may edit the column's cells (the column's OptionsColumn.AllowEdit).</summary>
        public bool AllowEdit
        {
            get { return OptionsColumn.AllowEdit; }
            set { OptionsColumn.AllowEdit = value; }
        }
        /// <summary>The editor of the column's cells; null for the grid's default one.</summary>
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        /// <summary>The type of the rows' field the column shows (object where unknown).</summary>
        public Type ColumnType
        {
            get { return View == null ? typeof(object) : View.GetColumnType(FieldName); }
        }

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

        /// <summary>The field the column is filtered by.</summary>
        protected string FilterFieldName
        {
            get { return FieldName; }
        }

        protected bool IsCheckedListFilterPopup
        {
            get { return OptionsFilter.FilterPopupMode == FilterPopupMode.CheckedList; }
        }

        protected bool IsListFilterPopup
        {
            get { return OptionsFilter.FilterPopupMode == FilterPopupMode.List; }
        }

        /// <summary>How the column sorts: by value where left to the default.</summary>
        protected ColumnSortMode GetSortMode()
        {
            return SortMode == ColumnSortMode.Default ? ColumnSortMode.Value : SortMode;
        }

        protected ColumnFilterMode GetFilterMode()
        {
            return FilterMode;
        }

        /// <summary>Called when one of the column's options changes.</summary>
        protected virtual void OnOptionsChanged(object sender, BaseOptionChangedEventArgs e)
        {
            Changed();
        }

        /// <summary>Called when the column changes, before the view is shown again.</summary>
        protected virtual void OnChanged()
        {
        }

        private void Changed()
        {
            OnChanged();
            if (View != null) View.LayoutChanged();
        }
    }
}
