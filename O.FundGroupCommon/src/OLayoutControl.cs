/*
 * A grid control whose default view is OLayoutView, registered under that name through a
 * registrator shared by all instances. It registers itself with the skin system at run time and
 * refreshes its bottom-line colour and main view from the skin. The header and bottom line
 * properties only store a flag or colour and request a repaint. F5 raises a RefreshData event no
 * more often than RefreshDataTimeInterval allows. After loading, two focus handlers take turns
 * being subscribed and pass focus on to the main view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using AMF.ThemeWF.Skin;
using System.Drawing.Design;
using System.Drawing;
using DevExpress.XtraGrid.Registrator;
using System.Drawing.Drawing2D;
using AMF.Common;
using System.Reflection;
using AMF.GlobalContext;

namespace O.FundGroupCommon
{
    [ToolboxItem(true)]
    [Description("OLayoutControl")]
    [DesignTimeVisible(true)]
    public class OLayoutControl : GridControl, ISkinControl
    {
        /// <summary>
        /// Row handle where a drag selection began; -1 means there is no anchor, and
        /// DragSelectMouseUp resets it to that.
        /// </summary>
        private int _dragSelectAnchorRowHandle = -1;
        /// <summary>
        /// Auto-scroll timer: the first tick comes after 500 ms, and every tick after the first
        /// comes 20 ms apart; mouse up stops it.
        /// </summary>
        private Timer _doScrollTimer;

        /// <summary>
        /// Time RefreshData was last raised; it starts at construction, so an F5 within the first
        /// RefreshDataTimeInterval after creation is ignored.
        /// </summary>
        private DateTime _lastRefreshDataTime;
        private bool _mouseDown;
        private bool _needRefreshData;
        /// <summary>
        /// Key under which RefreshData handlers sit in the component's Events list; the add and
        /// remove accessors and OnRefreshData must all use this same key.
        /// </summary>
        private object _refreshDataObject;
        private int _refreshDataTimeInterval;

        private bool _isDrawHeaderLine;
        private bool _isDrawHeaderLine2;
        private Color _headerLineColor;
        private Color _headerLineColor2;
		
		private bool _isDrawBottomLine;
        private Color _bottomLineColor;

        /// <summary>
        /// Returned by AvailableViews in place of the base collection.
        /// </summary>
        private InfoCollection _availableViews;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public OLayoutControl()
        {
            _lastRefreshDataTime = System.DateTime.Now;
            _refreshDataTimeInterval = 5000;

            _headerLineColor = Color.FromArgb(255, 122, 1);
            _headerLineColor2 = Color.FromArgb(228, 228, 228);			
			
			_isDrawBottomLine = true;
			_bottomLineColor = Color.FromArgb(68, 68, 68);

            _availableViews = new OInfoCollection();
            this.UseDisabledStatePainter = false;

            _doScrollTimer = new Timer();
            _doScrollTimer.Interval = 500;
            _doScrollTimer.Tick += new EventHandler(ScrollTimer_Tick);

            // At design time the instance is not added to SkinRegisterControl.
            if (!FormHelper.IsDesignMode())
            {
                SkinRegisterControl.Instance.Register(this);
            }
        }

        [Description("数据刷新事件，在控件上按下F5时触发，两次触发有事件间隔，RefreshDataTimeInterval属性可设置时间间隔，单位毫秒")]
        public event EventHandler<EventArgs> RefreshData
        {
            add { Events.AddHandler(_refreshDataObject, value); }
            remove { Events.RemoveHandler(_refreshDataObject, value); }
        }

        [Description("用户按下F5时，两次触发刷新事件的最小间隔，单位毫秒")]
        [DefaultValue(5000)]
        public int RefreshDataTimeInterval
        {
            get { return _refreshDataTimeInterval; }
            set { _refreshDataTimeInterval = value; }
        }

        [Description("是否绘制表格头部横线")]
        [DefaultValue(false)]
        public bool IsDrawHeaderLine
        {
            get { return _isDrawHeaderLine; }
            set
            {
                // An equal value returns early, so no repaint is requested.
                if (_isDrawHeaderLine == value) return;
                _isDrawHeaderLine = value;
                Invalidate();
            }
        }

        [Description("是否绘制表格头部两边渐变线条")]
        [DefaultValue(false)]
        public bool IsDrawHeaderLine2
        {
            get { return _isDrawHeaderLine2; }
            set
            {
                if (_isDrawHeaderLine2 == value) return;
                if (_isDrawHeaderLine2) _isDrawHeaderLine = true;
                _isDrawHeaderLine2 = value;
                Invalidate();
            }
        }

        [Description("表格头部横线颜色")]
        [DefaultValue(typeof(Color), "255, 122, 1")]
        public Color HeaderLineColor
        {
            get { return _headerLineColor; }
            set
            {
                if (_headerLineColor == value) return;
                _headerLineColor = value;
                // Colour changes request a repaint only once a window handle exists, while the
                // flag setters invalidate every time.
                if (IsHandleCreated) Invalidate();
            }
        }

        [Description("表格头部两边渐变线条渐变颜色")]
        [DefaultValue(typeof(Color), "228, 228, 228")]
        public Color HeaderLineColor2
        {
            get { return _headerLineColor2; }
            set
            {
                if (_headerLineColor2 == value) return;
                _headerLineColor2 = value;
                if (IsHandleCreated) Invalidate();
            }
        }

        [Description("是否绘制表格底部线条")]
        [DefaultValue(true)]
        public bool IsDrawBottomLine
        {
            get { return _isDrawBottomLine; }
            set
            {
                if (_isDrawBottomLine == value) return;
                _isDrawBottomLine = value;
                Invalidate();
            }
        }

        [Description("表格底部横线颜色")]
        [DefaultValue(typeof(Color), "68, 68, 68")]
        public Color BottomLineColor
        {
            get { return _bottomLineColor; }
            set
            {
                if (_bottomLineColor == value) return;
                _bottomLineColor = value;
                if (IsHandleCreated) Invalidate();
            }
        }

        public OLayoutView OMainView
        {
            // Null when MainView is not an OLayoutView.
            get { return this.MainView as OLayoutView; }
        }

        [Browsable(false)]
        public override InfoCollection AvailableViews
        {
            get
            {
                return _availableViews;
            }
        }

        [Browsable(false)]
        public bool DoDragSelectNow
        {
            get { return _doDragSelectNow; }
        }

        #region 初始化组件

        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this;
            this.gridView1.Name = "gridView1";
            // 
            // myGrid
            // 
            this.MainView = this.gridView1;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected override BaseView CreateDefaultView()
        {            
            // The name must match the one added in RegisterAvailableViewsCore.
            return CreateView("OLayoutView");
        }

        /// <summary>
        /// Shared by all OLayoutControl instances; it is built on the first registration and reused
        /// by every later one.
        /// </summary>
        static OReateInfoRegistrator bs = null;
        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            InfoCollection c = collection;
            if (bs == null) bs = new OReateInfoRegistrator(()=> { return new OLayoutViewInfoRegistrator(); });
            // Adds the OLayoutView entry after the base views, wrapping the shared registrator in
            // an OFakeBaseInfoRegistrator.
            c.Add(new OFakeBaseInfoRegistrator(bs, "OLayoutView"));
        }

        protected override void OnLoaded()
        {
            try
            {
                base.OnLoaded();
                // Focus handlers are attached only after the base load succeeds; from then on the
                // two handlers below switch which one of them is subscribed.
                GotFocus += new EventHandler(OGridControl_GotFocus);
                LostFocus += new EventHandler(OGridControl_LostFocus);
            }
            catch (Exception ex)
            {
                // An exception with an inner exception is rethrown as its inner exception; any
                // other, including one with this message alone, is rethrown as it is.
                if ((ex.Message == "ERROR_UK_CF401_QUOTA_BEYOND_LIMIT" || ex.InnerException != null) && ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                throw ex;
            }
        }

        void OGridControl_LostFocus(object sender, EventArgs e)
        {
            // Removing before adding leaves GotFocus subscribed once even if it already was; after
            // focus is lost only GotFocus is listened for.
            LostFocus -= new EventHandler(OGridControl_LostFocus);
            GotFocus -= new EventHandler(OGridControl_GotFocus);
            GotFocus += new EventHandler(OGridControl_GotFocus);
        }

        void OGridControl_GotFocus(object sender, EventArgs e)
        {
            // The mirror of the handler above: while focused only LostFocus is listened for, and
            // focus is then passed to the main layout view.
            GotFocus -= new EventHandler(OGridControl_GotFocus);
            LostFocus -= new EventHandler(OGridControl_LostFocus);
            LostFocus += new EventHandler(OGridControl_LostFocus);
            this.OMainView.Focus(); 
        }

        [Browsable(true)]
        [DefaultValue(typeof(Color), "242, 243, 247")]
        [Description("背景颜色")]
        private bool _doDragSelectNow = false;
        /// <summary>
        /// Ends a drag selection: clears the flag read by DoDragSelectNow, drops the anchor row and
        /// stops the auto-scroll timer.
        /// </summary>
        private void DragSelectMouseUp(object sender, MouseEventArgs e)
        {
            _doDragSelectNow = false;
            _dragSelectAnchorRowHandle = -1;
            _doScrollTimer.Enabled = false;
        }

        private void DragSelectMouseDown(object sender, MouseEventArgs e)
        {
        }

        private void ScrollTimer_Tick(object sender, EventArgs e)
        {
            // Uses the current cursor position, since a timer tick carries no mouse coordinates.
            Point p = this.PointToClient(MousePosition);
            this.ScrollView(p);

            _doScrollTimer.Interval = 20;// 如果已经触发了,就20毫秒动一次
        }

        private void ScrollView(Point location)
        {
            Rectangle viewInfo;
            if (this.FocusedView == null || !(this.FocusedView is OLayoutView))
                return;

            OLayoutView view = this.FocusedView as OLayoutView;
            viewInfo = view.ViewRect;
        }

        private object GetValue(OLayoutView view, string propertyName)
        {
            // Finds only non-public instance properties declared directly on OLayoutView, so
            // inherited ones are missed; an unknown name returns null instead of throwing.
            PropertyInfo _propertyInfo = typeof(OLayoutView).GetProperty(propertyName, BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.NonPublic);
            if (_propertyInfo == null) return null;
            else
            {
                object value = _propertyInfo.GetValue(view, null);
                return value;
            }
        }

        public void RefreshSkin()
        {
            // The skin's border colour is applied only while the bottom line is drawn; the main
            // view then refreshes its own skin.
            if (this.IsDrawBottomLine) this.BottomLineColor = OSkinManager.ColorAdapter.边线_常规;
            OMainView.RefreshSkin();
        }

        protected virtual void OnRefreshData(object sender, EventArgs e)
        {
            // Reads the combined delegate stored under the key the event accessors use; with no
            // subscribers it is null and nothing is raised.
            EventHandler<EventArgs> handler = Events[_refreshDataObject] as EventHandler<EventArgs>;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F5)
            {
                // With the default 5000 ms, an F5 3.2 s after the last refresh gives 3200 < 5000
                // and is ignored without moving the timestamp, so a press at 5.1 s fires and
                // restarts the count.
                if ((DateTime.Now - _lastRefreshDataTime).TotalMilliseconds >= this.RefreshDataTimeInterval)
                {
                    _lastRefreshDataTime = DateTime.Now;                    
                    OnRefreshData(this, EventArgs.Empty);
                }
            }
        }
    }
}
