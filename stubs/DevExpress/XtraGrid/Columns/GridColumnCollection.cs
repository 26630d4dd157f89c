// Stand-in for DevExpress.XtraGrid.Columns.GridColumnCollection: a view's columns.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        /// <summary>The column showing a field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (var column in this)
                    if (column.FieldName == fieldName) return column;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        /// <summary>Makes the column that the view adds for a field.</summary>
        protected virtual GridColumn CreateColumn()
        {
            return new GridColumn();
        }

        internal GridColumn NewColumn()
        {
            return CreateColumn();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            _view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.LayoutChanged();
        }
    }
}
