// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutView (DevExpress): a view of cards, one a
// record; the stand-in shows the records as rows of the grid control, in its paint style and
// appearances, with its scroll info; CustomFieldValueStyle styles each record's field value.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        private ScrollInfo _scrollInfo;
        private string _paintStyleName = "Default";
        private object _lastDataSource;

        public LayoutView()
        {
            OptionsView = new LayoutViewOptionsView();
            OptionsBehavior = new LayoutViewOptionsBehavior();
            OptionsMultiRecordMode = new LayoutViewOptionsMultiRecordMode();
        }

        public new LayoutViewOptionsView OptionsView { get; private set; }
        public LayoutViewOptionsBehavior OptionsBehavior { get; private set; }
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        public new LayoutViewAppearances Appearance
        {
            get { return (LayoutViewAppearances)base.Appearance; }
        }

        public event LayoutViewFieldValueStyleEventHandler CustomFieldValueStyle;

        internal override void OnRowCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            base.OnRowCellStyle(rowHandle, column, appearance);
            if (CustomFieldValueStyle != null)
                CustomFieldValueStyle(this, new LayoutViewFieldValueStyleEventArgs(rowHandle, column, appearance));
        }

        /// <summary>The name of the paint style the view is drawn in (of its kind's registered styles).</summary>
        public virtual string PaintStyleName
        {
            get { return _paintStyleName; }
            set { _paintStyleName = value; }
        }

        public ScrollInfo ScrollInfo
        {
            get
            {
                if (_scrollInfo == null) _scrollInfo = CreateScrollInfo();
                return _scrollInfo;
            }
        }

        protected virtual ScrollInfo CreateScrollInfo()
        {
            return new ScrollInfo(this);
        }

        protected virtual string ViewName
        {
            get { return "LayoutView"; }
        }

        protected override BaseViewAppearanceCollection CreateAppearances()
        {
            return new LayoutViewAppearances(this);
        }

        protected override GridColumnCollection CreateColumnCollection()
        {
            return new LayoutViewColumnCollection(this);
        }

        /// <summary>Shows the data again; a new data source is announced first.</summary>
        public override void RefreshData()
        {
            base.RefreshData();
            var source = GridControl == null ? null : GridControl.DataSource;
            if (!ReferenceEquals(source, _lastDataSource))
            {
                _lastDataSource = source;
                OnDataController_DataSourceChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Called when the grid control's data source changes, after its columns are made.</summary>
        protected virtual void OnDataController_DataSourceChanged(object sender, EventArgs e)
        {
        }
    }
}
