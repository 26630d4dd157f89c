// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: a view of a GridControl's data. The grid
// control hands its DataGridView's events to its main view through the internal hooks below.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        private BaseViewAppearanceCollection _appearance;

        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseMove;

        /// <summary>The appearances the view's elements are drawn with.</summary>
        public BaseViewAppearanceCollection Appearance
        {
            get
            {
                if (_appearance == null) _appearance = CreateAppearances();
                return _appearance;
            }
        }

        protected virtual BaseViewAppearanceCollection CreateAppearances()
        {
            return new BaseViewAppearanceCollection(this);
        }

        /// <summary>Called when the view's grid control has loaded and shows the view.</summary>
        protected internal virtual void OnLoaded()
        {
        }

        /// <summary>Reads the grid control's data source again and shows it.</summary>
        public abstract void RefreshData();

        /// <summary>Shows the view again after its columns or options changed.</summary>
        public virtual void LayoutChanged()
        {
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        /// <summary>The DataGridView showing this view, while it is its grid control's main view.</summary>
        internal DataGridView Grid
        {
            get { return _gridControl != null && _gridControl.MainView == this ? _gridControl.Grid : null; }
        }

        internal virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
        }

        internal virtual void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
        }

        internal virtual void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
        }

        internal virtual void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
        }

        internal virtual void OnCurrentCellChanged()
        {
        }

        internal virtual void OnSelectionChanged()
        {
        }

        internal virtual void OnCellClick(int rowIndex, int columnIndex)
        {
        }

        internal void RaiseMouseMove(MouseEventArgs e)
        {
            if (MouseMove != null) MouseMove(this, e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            if (DoubleClick != null) DoubleClick(this, e);
        }
    }
}
