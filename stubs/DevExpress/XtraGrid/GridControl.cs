// Stand-in for DevExpress.XtraGrid.GridControl: a UserControl hosting a DataGridView that shows
// the rows of DataSource in the columns of MainView. The grid's events (cells formatted, painted,
// clicked, focus and selection changed, mouse moves) go to MainView.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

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
            LevelTree = new GridLevelNode();
            RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
            EmbeddedNavigator = new Control { Visible = false };
            UseDisabledStatePainter = true;
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                EditMode = DataGridViewEditMode.EditOnEnter,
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
            _grid.CellParsing += (s, e) => { if (_mainView != null) _mainView.OnCellParsing(e); };
            _grid.CellValueChanged += (s, e) => { if (_mainView != null) _mainView.OnCellValueChanged(e); };
            _grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // A check box's change is taken at once, as the original grid does.
                if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewCheckBoxCell) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            _grid.DataError += (s, e) => { e.ThrowException = false; };
            _grid.CellPainting += (s, e) => { if (_mainView != null) _mainView.OnCellPainting(e); };
            _grid.CurrentCellChanged += (s, e) =>
            {
                if (_mainView == null) return;
                // A handler of the focused row that changes a tab control's page loses the grid its
                // focus under Mono (whose tab control takes it); the grid keeps it, as the original does.
                bool focused = _grid.ContainsFocus;
                _mainView.OnCurrentCellChanged();
                if (focused && !_grid.ContainsFocus && _grid.CanFocus) _grid.Focus();
            };
            _grid.SelectionChanged += (s, e) => { if (_mainView != null) _mainView.OnSelectionChanged(); };
            _grid.CellClick += (s, e) => { if (_mainView != null) _mainView.OnCellClick(e.RowIndex, e.ColumnIndex); };
            _grid.MouseMove += (s, e) => { if (_mainView != null) _mainView.RaiseMouseMove(e); };
            _grid.CellBeginEdit += (s, e) =>
            {
                var view = _mainView as ColumnView;
                if (view != null && !view.RaiseShowingEditor()) e.Cancel = true;
            };
            _grid.EditingControlShowing += (s, e) => { var view = _mainView as ColumnView; if (view != null) view.RaiseShownEditor(); };
            _grid.DoubleClick += (s, e) =>
            {
                OnDoubleClick(e);
                if (_mainView != null) _mainView.RaiseDoubleClick(e);
            };
            Controls.Add(_grid);
        }

        /// <summary>The strip under the rows that shows the column summaries (GridView.OptionsView.ShowFooter).</summary>
        internal Label Footer
        {
            get
            {
                if (_footer == null)
                {
                    _footer = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
                    Controls.Add(_footer);
                    _footer.SendToBack();
                    _grid.BringToFront();
                }
                return _footer;
            }
        }

        private Label _footer;

        /// <summary>The DataGridView that shows the main view.</summary>
        internal DataGridView Grid
        {
            get { return _grid; }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        /// <summary>The grid's levels (the stand-in shows the main level only).</summary>
        public GridLevelNode LevelTree { get; private set; }

        /// <summary>The editors the grid's columns use.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>The grid's record navigator (never shown by the stand-in).</summary>
        public Control EmbeddedNavigator { get; private set; }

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

        /// <summary>Shows the main view's rows, as a printed table, in a print preview (see GridView.ShowPrintPreview).</summary>
        public void ShowPrintPreview()
        {
            ((Views.Grid.GridView)_mainView).ShowPrintPreview();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshDataSource();
        }

        private InfoCollection _availableViews;
        private bool _viewsRegistered;

        /// <summary>The kinds of view the grid can make, by name (registered on first use).</summary>
        public virtual InfoCollection AvailableViews
        {
            get
            {
                if (_availableViews == null) _availableViews = new InfoCollection();
                return _availableViews;
            }
        }

        /// <summary>The view with the focus: the main view.</summary>
        public BaseView FocusedView
        {
            get { return _mainView; }
        }

        /// <summary>Makes a view of a registered kind, shown by this grid.</summary>
        protected BaseView CreateView(string name)
        {
            var views = AvailableViews;
            if (!_viewsRegistered)
            {
                _viewsRegistered = true;
                RegisterAvailableViewsCore(views);
            }
            var registrator = views[name];
            return registrator == null ? null : registrator.CreateView(this);
        }

        /// <summary>The main view of a grid that was given none.</summary>
        protected virtual BaseView CreateDefaultView()
        {
            return new Views.Grid.GridView();
        }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_mainView == null) MainView = CreateDefaultView();
            OnLoaded();
        }

        /// <summary>Called once the grid has loaded; tells the main view.</summary>
        protected virtual void OnLoaded()
        {
            if (_mainView != null) _mainView.OnLoaded();
        }
    }
}
