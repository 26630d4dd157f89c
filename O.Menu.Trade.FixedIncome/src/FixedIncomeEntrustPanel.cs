/*
 * A WinForms control lists the current operator's fixed-income entrusts in a grid fed from the
 * client FixedEntrust cache, and lets the user cancel a selected valid entrust after confirming.
 * GetCacheView builds a cache view controller over that cache, using EntrustCacheFilter as the
 * filter and an EntrustNo comparison as the sort. OnLoad, AsynInitInsEntrust and the checkbox
 * handler each rebuild that controller and then refresh the grid. Cancels and grid reloads go to
 * the presenter, which is built with this control as its view. The grid's CustomRowFilter checks
 * ValidFlag again, so rows are filtered both at the cache and at the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Skin;
using O.Common.LogicServiceEQ;
using O.Common.Thread;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedIncomeEntrustPanel : OUserControl, IFixedEntrustPanelView
    {
        /// <summary>
        /// Compared with the grid's FocusedRowHandle in btnCancel_Click to mean that no row is
        /// focused.
        /// </summary>
        public const int MINLINE = int.MinValue;
        private IFixedEntrustPresenter _EntrustPresenter;
        private OCacheViewController<FixedEntrustEntity, IFixedEntrustCache> _EntrustCacheView;
        /// <summary>
        /// Zero turns off the instance filter in EntrustCacheFilter; any other value keeps only
        /// cache items with that exact InsId.
        /// </summary>
        private int _insId = 0;
        private System.ComponentModel.IContainer components = null;
        private OGridControl gcEntrust;
        private OPanel OpnlTile;
        private OGridView gvEntrust;
        private OPanel pnlSum;
        private OSeparateLabel oSeparateLabel;
        private OFlatButtonH28 btnCancel;
        private OCheckBox chkRoolBack;
        private OSeparateLabel oSeparateLabel1;
        public int InsId { get => _insId; set => _insId = value; }
        public FixedIncomeEntrustPanel()
        {
            if (!FormHelper.IsDesignMode())
            {
                // The presenter exists only at runtime; the designer gets a null presenter.
                _EntrustPresenter = new FixedEntrustPresenter(this);
            }
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no cache view is built, so the grid stays empty.
            if (FormHelper.IsDesignMode()) return;
            GetCacheView();
            base.RunHandlerNow(() => RefreshView());
        }

        private void GetCacheView()
        {
            this.gvEntrust.OptionsView.ShowFilterPanelMode= DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // The old controller is disposed before a new one replaces it, so repeated rebuilds do
            // not leave a second view attached to the grid.
            if (this._EntrustCacheView != null)
                this._EntrustCacheView.Dispose();
            // The comparer returns LessThan for the larger EntrustNo; comparing 105 with 100 gives
            // LessThan, and equal numbers give EqualThan.
            this._EntrustCacheView = new OCacheViewController<FixedEntrustEntity, IFixedEntrustCache>(
                this.gcEntrust,
                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedEntrust,
                paramIn => paramIn != null && EntrustCacheFilter(paramIn.CacheItem),
                (param1, param2) => param1.EntrustNo > param2.EntrustNo ? SortResult.LessThan
                    : param1.EntrustNo < param2.EntrustNo ? SortResult.MoreThan
                    : SortResult.EqualThan,
                1000,
                true);
            // Focus is reset to the first row before the controller loads data.
            this.gvEntrust.FocusedRowHandle = 0;
            _EntrustCacheView.CacheViewLoad();
        }

        /// <summary>
        /// All four checks must pass. With _insId 0, any instance passes; with _insId 5, an item
        /// with InsId 7 is rejected. Items with ValidFlag '0' pass only while chkRoolBack is
        /// checked.
        /// </summary>
        private bool EntrustCacheFilter(IFixedEntrustCache cache)
        {
            if (cache.OperatorNo != GContext.Get<IAppSession>().OperatorInfo.OperatorNo)
                return false;
            if ( _insId != 0 && _insId != cache.InsId)
                return false;
            if( cache.TradeInterfaceType != 27)
                return false;
            if( !this.chkRoolBack.Checked && cache.ValidFlag == '0')
                return false;
            return true;
        }

        public void RefreshView()
        {
            this.gvEntrust.RefreshData();
        }
        public void ResetCacheView()
        {
            if (this._EntrustCacheView != null)
            {
                // After this, only items whose InsId is -1 pass EntrustCacheFilter until InsId is
                // set again.
                _insId = -1;
                this._EntrustCacheView.RefreshFromCache();
            }
        }

        public void AsynInitInsEntrust(int insNo)
        {
            // InsId is set before the rebuild because EntrustCacheFilter reads _insId.
            this.InsId = insNo;
            GetCacheView();
            base.RunHandlerNow(() => RefreshView());       
        }

        private void roolBack_CheckedChanged(object sender, EventArgs e)
        {
            // The controller is rebuilt with the current InsId so the cache filter applies the new
            // checkbox state.
            this.AsynInitInsEntrust(this.InsId);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OGridView ov = this.gvEntrust;
            if (ov.FocusedRowHandle != MINLINE)
            {
                FixedEntrustEntity fixedEntrustEntity = (FixedEntrustEntity)ov.GetRow(ov.FocusedRowHandle);
                // Only rows with ValidFlag '1' can be cancelled. A null row or any other flag
                // falls to the "no contract" tip.
                if (fixedEntrustEntity != null && fixedEntrustEntity.CacheItem.ValidFlag == '1')
                {
                    string title = "确定要撤单吗?";
                    // The stock name is looked up by code and market number, and the direction
                    // name by EntrustDirect, from the client cache before the dialog is shown.
                    bool showConfirmYesNo = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), title,
                                    FocusedMessageBoxButton.OK, true, "将要发出撤单指令，请确认你的操作。" +
                                    "\r\n本信息仅供核对参考，不作为合同或成交的依据；实际情况请以交易所披露的最终成交数据为准。" + "\r\n证券代码：" +
                                    fixedEntrustEntity.StockCode + "\r\n证券名称：" +
                                    GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(fixedEntrustEntity.StockCode,
                                    Convert.ToInt32(fixedEntrustEntity.MarketNo), false).StockName + "\r\n操作方向：" +
                                    GContext.Get<O.BizCommon.Cache.IClientCacheReader>().EntrustDirectionDefine.GetPK(fixedEntrustEntity.EntrustDirect,
                                    false).EntrustDirectionName + "\r\n合同序号：" + fixedEntrustEntity.EntrustNo, false, 0);
                    if (showConfirmYesNo)
                    {
                        // The cancel request is sent only when the user confirms; the result comes
                        // back through ShowResult or OnError.
                        _EntrustPresenter.AysncEntrustBack(fixedEntrustEntity);
                    }
                }
                else
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "不存在合同", true);
                    return;
                }
            }
            else
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请先选择您要撤销的合同", true);
                return;
            }
        }
        

        private void gcEntrust_RefreshData(object sender, EventArgs e)
        {
            // A refresh requested on the grid reloads from the server through the presenter
            // instead of from the local cache.
            _EntrustPresenter.AsyncReloadFromServer();
        }

        private void gvEntrust_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only the status column gets the font and colour; all other cells return unchanged.
            if (e.Column.FieldName != "EntrustStatusName") return;
            e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
            FixedEntrustEntity entity = this.gvEntrust.GetRow(e.RowHandle) as FixedEntrustEntity;
            if (entity == null) return;
            if (e.Column.FieldName == "EntrustStatusName")
            {
                // Only the two matching status texts get a colour; every other status keeps the
                // skin default.
                switch (entity.EntrustStatusName)
                {
                    case "完成":
#pragma warning disable CS0618 // 类型或成员已过时
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
#pragma warning restore CS0618 // 类型或成员已过时
                        break;
                    case "拒绝":
#pragma warning disable CS0618 // 类型或成员已过时
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
#pragma warning restore CS0618 // 类型或成员已过时
                        break;
                    default:
                        break;
                }
            }
        }

        private void EntrustCursor(bool loading)
        {
            if (loading)
                this.Cursor = Cursors.WaitCursor;
            else
                this.Cursor = Cursors.Default;
        }

        public void hideloadingpanel()
        {
            this.gvEntrust.HideLoadingPanel();
        }

        public void OnError(Exception exception)
        {
            this.EntrustCursor(false);
            OMsgBoxUtility.ShowException(this.FindForm(), exception, true);
        }

        public void RefreshViewNow()
        {
            base.RunHandlerNow(() => RefreshView());
        }

        public void BeginUpdate()
        {
            this.EntrustCursor(true);
        }

        public void EndUpdate()
        {
            // Called off the UI thread, the call is queued back onto the control's thread through
            // the interface method, and the cursor is changed there.
            if (this.InvokeRequired)
            {
                base.BeginInvoke(new Action(((IFixedEntrustPanelView)this).EndUpdate));
                return;
            }
            this.EntrustCursor(false);
        }

        public void ShowResult(LSOUTPUT_固定收益_债转股委托确认回溯 result)
        {
            // A late result arriving after the control is disposed is ignored, so no message box
            // is shown.
            if (this.IsDisposed || this.Disposing) return;

            // A non-zero ErrorNo shows the server's ErrorInfo; zero shows the success message.
            if (result.ErrorNo != 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), result.ErrorInfo, true);
                return;
            }
            OMsgBoxUtility.ShowTips(this.FindForm(), "您的委托取消指令至交易所申报成功!", true);
        }


        public void RecoverBtnCancel()
        {
            if (this.IsDisposed || this.Disposing) return;
            this.btnCancel.Enabled = true;
        }

        public void Close()
        {
            // Releases the cache view controller, which Dispose below does not touch.
            if (this._EntrustCacheView != null)
                this._EntrustCacheView.Dispose();
        }

        private void gvEntrust_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // The entity is fetched directly from the list source row. Rows that
            // are not FixedEntrustEntity are hidden.
            FixedEntrustEntity entity = gvEntrust.DataController.GetListSourceRow(e.ListSourceRow) as FixedEntrustEntity;
            // Rows that are not a FixedEntrustEntity are hidden.
            if (entity == null)
            {
                e.Visible = false;
                e.Handled = true;
                return;
            }
            // Same ValidFlag rule as EntrustCacheFilter, applied at the grid level. Setting
            // Handled stops the grid's own filtering from overriding this result.
            if (!chkRoolBack.Checked && entity.CacheItem.ValidFlag == '0')
            {
                e.Visible = false;
                e.Handled = true;
                return;
            }
            e.Visible = true;
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the cache view controller is released
            // through Close.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a bottom strip holds the cancel button and the checkbox, a one-pixel
        /// separator sits above it, and the grid fills the rest. The grid's refresh, cell-style and
        /// row-filter events and the button and checkbox events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.OpnlTile = new OPanel();
            this.chkRoolBack = new OCheckBox();
            this.pnlSum = new OPanel();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.btnCancel = new OFlatButtonH28();
            this.gcEntrust = new OGridControl();
            this.gvEntrust = new OGridView();
            this.oSeparateLabel = new OSeparateLabel();
            this.OpnlTile.SuspendLayout();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntrust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntrust)).BeginInit();
            this.SuspendLayout();
            // 
            // OpnlTile
            // 
            this.OpnlTile.BackColorStyle = PnlBackColorEnum.Bottom;
            this.OpnlTile.Controls.Add(this.chkRoolBack);
            this.OpnlTile.Controls.Add(this.pnlSum);
            this.OpnlTile.Dock = DockStyle.Bottom;
            this.OpnlTile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpnlTile.Location = new System.Drawing.Point(0, 375);
            this.OpnlTile.Margin = new Padding(0);
            this.OpnlTile.Name = "OpnlTile";
            this.OpnlTile.Size = new System.Drawing.Size(689, 36);
            this.OpnlTile.TabIndex = 2;
            // 
            // chkRoolBack
            // 
            this.chkRoolBack.CheckBoxColorStyle = OCheckBoxColorStyle.Normal;
            this.chkRoolBack.Location = new System.Drawing.Point(100, 9);
            this.chkRoolBack.Name = "chkRoolBack";
            this.chkRoolBack.Size = new System.Drawing.Size(63, 19);
            this.chkRoolBack.TabIndex = 10;
            this.chkRoolBack.Text = "拒绝";
            this.chkRoolBack.UseVisualStyleBackColor = false;
            this.chkRoolBack.CheckedChanged += new EventHandler(this.roolBack_CheckedChanged);
            // 
            // pnlSum
            // 
            this.pnlSum.BackColorStyle = PnlBackColorEnum.Bottom;
            this.pnlSum.Controls.Add(this.oSeparateLabel1);
            this.pnlSum.Controls.Add(this.btnCancel);
            this.pnlSum.Dock = DockStyle.Left;
            this.pnlSum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlSum.Location = new System.Drawing.Point(0, 0);
            this.pnlSum.Margin = new Padding(3, 2, 3, 2);
            this.pnlSum.Name = "pnlSum";
            this.pnlSum.Size = new System.Drawing.Size(90, 36);
            this.pnlSum.TabIndex = 9;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Right;
            this.oSeparateLabel1.Location = new System.Drawing.Point(89, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnCancel
            // 
            this.btnCancel.EButtonType = EButtonTypeH28.Secondary;
            this.btnCancel.Location = new System.Drawing.Point(10, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "撤单";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // gcEntrust
            // 
            this.gcEntrust.BottomLineColor = System.Drawing.Color.Black;
            this.gcEntrust.Dock = DockStyle.Fill;
            this.gcEntrust.DragSelectEnabled = false;
            this.gcEntrust.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            this.gcEntrust.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gcEntrust.IsDrawBottomLine = false;
            this.gcEntrust.Location = new System.Drawing.Point(0, 0);
            this.gcEntrust.MainView = this.gvEntrust;
            this.gcEntrust.Margin = new Padding(0);
            this.gcEntrust.Name = "gcEntrust";
            this.gcEntrust.Size = new System.Drawing.Size(689, 374);
            this.gcEntrust.TabIndex = 2;
            this.gcEntrust.UseDisabledStatePainter = false;
            this.gcEntrust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEntrust});
            this.gcEntrust.RefreshData += new EventHandler<EventArgs>(this.gcEntrust_RefreshData);
            // 
            // gvEntrust
            // 
            this.gvEntrust.GridControl = this.gcEntrust;
            this.gvEntrust.IsCustomSort = false;
            this.gvEntrust.Name = "gvEntrust";
            this.gvEntrust.OFindControlView = null;
            this.gvEntrust.OptionsSelection.MultiSelect = false;
            this.gvEntrust.RefreshDataAction = null;
            this.gvEntrust.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvEntrust_RowCellStyle);
            this.gvEntrust.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvEntrust_CustomRowFilter);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Dock = DockStyle.Bottom;
            this.oSeparateLabel.Location = new System.Drawing.Point(0, 374);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.Size = new System.Drawing.Size(689, 1);
            this.oSeparateLabel.TabIndex = 8;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // FixedIncomeEntrustPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcEntrust);
            this.Controls.Add(this.oSeparateLabel);
            this.Controls.Add(this.OpnlTile);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(0);
            this.Name = "FixedIncomeEntrustPanel";
            this.Size = new System.Drawing.Size(689, 411);
            this.OpnlTile.ResumeLayout(false);
            this.OpnlTile.PerformLayout();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEntrust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntrust)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
