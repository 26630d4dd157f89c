/*
 * Shows interbank bond positions from the client's out-bank position cache in a DevExpress grid
 * hosted in a WinForms user control. When it loads visible and outside design mode, it builds an
 * OCacheViewController that binds the grid to the cache, using EntityFilter to pick rows and
 * Compare to order them, and relays the controller's refresh event as DataLoaded. Filtering reads
 * AssetId or CombiId, so the host should set them before the control loads. Double-clicking a data
 * row raises DoubleClick with the focused entity, and Close detaches and disposes the controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using O.Common.GlobalContext;
using O.BizCommon.FixCache;
using O.BizControl.GridControls;
using O.BizControl.BaseControl;
using O.Common.Public;
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public class BondPositionPanel : OUserControl, IBondPositionView
    {
        public delegate void DoubleClickEventHandler(BondPositionEntity args);
        public delegate void DataLoadedEventHandler();
        /// <summary>
        /// Matched against each cache item's AssetId when the operator's CombiEnable flag is off;
        /// it is read on every filter call.
        /// </summary>
        [Browsable(false)]
        public int AssetId;
        /// <summary>
        /// Matched against each cache item's CombiId when the operator's CombiEnable flag is on.
        /// </summary>
        [Browsable(false)]
        public int CombiId;

        /// <summary>
        /// Stays null until OnLoad runs while the control is visible, which is why Close and
        /// RefreshView check for null.
        /// </summary>
        private OCacheViewController<BondPositionEntity, IOutBankPositionCache> _positionCacheView = null;

        private BondPositionPanel.DoubleClickEventHandler _doubleClick;

        private BondPositionPanel.DataLoadedEventHandler _dataLoaded;

        // <summary>
        // 双击事件
        // </summary>
        [Category("业务控件扩展属性")]
        [Browsable(true)]
        [Description("双击事件")]
        public event DoubleClickEventHandler DoubleClick
        {
            add
            {
                _doubleClick += value;
            }
            remove
            {
                _doubleClick -= value;
            }
        }

        public event BondPositionPanel.DataLoadedEventHandler DataLoaded
        {
            add
            {
                _dataLoaded += value;
            }
            remove
            {
                _dataLoaded -= value;
            }
        }

        public BondPositionPanel()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// If the control is hidden at load, no controller is built and RefreshView and Close do
        /// nothing.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            if (this.Visible == true)
            {
                (gvPosition.OptionsView as GridOptionsView).ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // If RunHandlerNow runs RefreshView at once, the controller does not exist yet and
                // the call returns without work; rows then come from CacheViewLoad in
                // GetCacheView.
                base.RunHandlerNow(this.RefreshView);
                GetCacheView();
            }
        }

        private void GetCacheView()
        {
            
            _positionCacheView = new OCacheViewController<BondPositionEntity, IOutBankPositionCache>(gcPosition,
                    GContext.Get<IClientCacheReader>().OutBankPosition, EntityFilter, Compare, 2000, false);

            // Removing before adding keeps the handler attached once even if it was already
            // subscribed; removing one that is not attached has no effect.
            _positionCacheView.CacheViewRefreshed -= _positionCacheView_CacheViewRefreshed;
            _positionCacheView.CacheViewRefreshed += _positionCacheView_CacheViewRefreshed;

            _positionCacheView.CacheViewLoad();
        }

        /// <summary>
        /// Passes no arguments on: DataLoaded subscribers learn only that a refresh finished.
        /// </summary>
        private void _positionCacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            if (_dataLoaded != null)
            {
                _dataLoaded.Invoke();  
            }
        }

        /// <summary>
        /// Dispose(bool) below releases only components, so the cache controller is released only
        /// here.
        /// </summary>
        public void Close()
        {
            if (_positionCacheView != null)
            {
                _positionCacheView.CacheViewRefreshed -= _positionCacheView_CacheViewRefreshed;

                _positionCacheView.Dispose();
            }
        }

        /// <summary>
        /// Re-reads the cache into the grid, then uses the same remove-then-add pattern so the
        /// relay handler stays attached exactly once.
        /// </summary>
        public void RefreshView()
        {
            if (_positionCacheView != null)
            {
                _positionCacheView.RefreshFromCache();
 
                _positionCacheView.CacheViewRefreshed -= _positionCacheView_CacheViewRefreshed;
                _positionCacheView.CacheViewRefreshed += _positionCacheView_CacheViewRefreshed;
            }
        }


        /// <summary>
        /// Converts the screen mouse position to grid coordinates and hit-tests it, so clicks on
        /// headers or empty space are ignored; a negative focused row handle means no data row is
        /// focused. The as cast gives null if the row is not a BondPositionEntity, and subscribers
        /// then receive null.
        /// </summary>
        private void gcPosition_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gvPosition.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gvPosition.CalcHitInfo(pt);
            if (!info.InRow) return;
            if (gvPosition.FocusedRowHandle < 0) return;
            BondPositionEntity data = gvPosition.GetRow(gvPosition.FocusedRowHandle) as BondPositionEntity; 
            if (_doubleClick != null)
            {
                _doubleClick(data);
            }
        }

        /// <summary>
        /// Null entities are rejected before CacheItem is read.
        /// </summary>
        private bool EntityFilter(BondPositionEntity paramIn)
        {
            return paramIn != null && CacheFilter(paramIn.CacheItem);
        }

        /// <summary>
        /// Example with CombiEnable on and CombiId 12: an item with MarketNo 5, PositionType '1'
        /// and CombiId 12 passes; the same item with CombiId 13, or with PositionType '6', is
        /// dropped.
        /// </summary>
        private bool CacheFilter(IOutBankPositionCache item)
        {
            //只考虑银行间的
            if (item.MarketNo != 5)
            {
                return false;
            }
            if (item.PositionType == '5' || item.PositionType == '6')
            {
                return false;
            }
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                if (CombiId != item.CombiId)
                {
                    return false;
                }
            }
            else
            {
                if (AssetId != item.AssetId)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Never reports equality: for equal CombiIds, say 3 and 3, it returns Less; for 4 against
        /// 3 it returns More.
        /// </summary>
        private static SortResult Compare(BondPositionEntity data1, BondPositionEntity data2)
        {
            return data1.CombiId > data2.CombiId ? SortResult.More : SortResult.Less;
        }

        #region View Interface  IBondPositionView
        private void CursorDeal(bool isLoading)
        {
            if (isLoading)
                this.Cursor = Cursors.WaitCursor;
            else
                this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Returns early on a disposed control, and resets the wait cursor before showing the
        /// exception on the owning form.
        /// </summary>
        public void OnError(Exception exception)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            CursorDeal(false);
            OMsgBoxUtility.ShowException(this.FindForm(), exception, true);
        }

        public void UpdateBegin()
        {
            CursorDeal(true);
        }

        /// <summary>
        /// May be called off the UI thread, so it re-runs itself through Invoke, which blocks until
        /// the cursor is reset.
        /// </summary>
        public void UpdateEnd()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(UpdateEnd));
                return;
            }
            CursorDeal(false);
        }

        public void RefreshNow()
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            base.RunHandlerNow(this.RefreshView);
        }

        #endregion

        #region interface method
        /// <summary>
        /// Returns two sums of MarketValue: index 0 for rows whose bond InterestRateType is '1',
        /// index 1 for all others. Rows of 100 with type '1', 50 with type '2' and 30 with type '3'
        /// give [100, 80]. If the grid's data source is empty or not a List of BondPositionEntity,
        /// both stay 0.
        /// </summary>
        public double[] GetTotalValueForIrs()
        {
            double[] totalValues = new double[2];
            List<BondPositionEntity> datasource = gvPosition.DataSource as List<BondPositionEntity>;
            if (datasource != null && datasource.Count > 0)
            {
                datasource.ForEach(item =>
                {
                    if (item.BondInfo.InterestRateType == '1')
                    {
                        totalValues[0] += item.MarketValue;
                    }
                    else
                    {
                        totalValues[1] += item.MarketValue;
                    }
                });
            }
            return totalValues;
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose(bool) skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // <summary> 
        // 清理所有正在使用的资源。
        // </summary>
        // <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcPosition = new OGridControl();
            this.gvPosition = new OGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPosition)).BeginInit();
            this.SuspendLayout();
            //
            // gcPosition
            //
            this.gcPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPosition.IsDrawBottomLine = false;
            this.gcPosition.Location = new System.Drawing.Point(0, 0);
            this.gcPosition.MainView = this.gvPosition;
            this.gcPosition.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gcPosition.Name = "gcPosition";
            this.gcPosition.Size = new System.Drawing.Size(626, 255);
            this.gcPosition.TabIndex = 0;
            this.gcPosition.UseDisabledStatePainter = false;
            this.gcPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPosition});
            this.gcPosition.DoubleClick += new System.EventHandler(this.gcPosition_DoubleClick);
            //
            // gvPosition
            //
            this.gvPosition.GridControl = this.gcPosition;
            this.gvPosition.GridViewName = "";
            this.gvPosition.Name = "gvPosition";
            (this.gvPosition.OptionsView as GridOptionsView).ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gvPosition.RefreshDataAction = null;
            //
            // Portfolio_Position_Panel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = OUserControl.UserctrlBackColorEnums.Default;
            this.Controls.Add(this.gcPosition);
            this.Font = new System.Drawing.Font("SimSun-ExtB", 9F);
            this.Name = "Portfolio_Position_Panel";
            this.Size = new System.Drawing.Size(626, 255);
            ((System.ComponentModel.ISupportInitialize)(this.gcPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPosition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// Both are created in InitializeComponent; gvPosition is the main view of gcPosition and
        /// supplies row lookups and hit tests.
        /// </summary>
        private OGridControl gcPosition;
        private OGridView gvPosition;
    }
}
