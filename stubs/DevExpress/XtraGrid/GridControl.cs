// Stand-in for DevExpress.XtraGrid.GridControl: a UserControl hosting a DataGridView that shows
// the rows of DataSource in the columns of MainView. The grid's events go to MainView.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The row handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView _grid;
        private BaseView _mainView;
        private object _dataSource;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection();
            UseDisabledStatePainter = true;
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None
            };
            _grid.CellFormatting += (s, e) => { if (_mainView != null) _mainView.OnCellFormatting(e); };
            _grid.CellPainting += (s, e) => { if (_mainView != null) _mainView.OnCellPainting(e); };
            _grid.CurrentCellChanged += (s, e) => { if (_mainView != null) _mainView.OnCurrentCellChanged(); };
            _grid.DoubleClick += (s, e) =>
            {
                OnDoubleClick(e);
                if (_mainView != null) _mainView.RaiseDoubleClick(e);
            };
            Controls.Add(_grid);
        }

        /// <summary>The DataGridView that shows the main view.</summary>
        internal DataGridView Grid
        {
            get { return _grid; }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        /// <summary>Whether a disabled grid is drawn greyed (the DataGridView always is).</summary>
        public bool UseDisabledStatePainter { get; set; }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                RefreshDataSource();
            }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>Shows the data source's rows again, after they changed.</summary>
        public void RefreshDataSource()
        {
            if (_mainView != null) _mainView.RefreshData();
        }

        /// <summary>Writes the main view to an .xls file (see ColumnView.ExportToXls).</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        {
            ((ColumnView)_mainView).ExportToXls(filePath, options);
        }

        /// <summary>Writes the main view to an .xlsx file (see ColumnView.ExportToXlsx).</summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            ((ColumnView)_mainView).ExportToXlsx(filePath, options);
        }

        /// <summary>Shows the main view's rows, as a printed table, in a print preview (from which they can be printed).</summary>
        public void ShowPrintPreview()
        {
            using (var document = new GridPrintDocument((ColumnView)_mainView))
            using (var preview = new GridPrintPreviewForm(document))
            {
                preview.ShowDialog(FindForm());
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshDataSource();
        }
    }
}
