/*
 * Shows bond instructions as MatchConfirmIn rows in a grid, with a footer that totals business
 * amount and fees and three buttons whose clicks are passed on to subscribers. The public
 * SetGridDataSource(List<BankInsEntity>) turns each entity into a row, fills in names from the
 * trade-rival cache, and computes net-price drift, accrued interest and total interest. It also
 * logs rows whose recomputed settle balance differs from the supplied one, then binds the list and
 * refreshes the totals. EditRow and ResetGrid change _listData in place and rebind through the
 * private SetGridDataSource. _listData is the single list bound to the grid and is handed by
 * reference to confirm subscribers.
 */
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 债券网上配置对账表
    /// </summary>
    [ToolboxItem(true)]
    public class MatchConfirmGrid : OUserControl
    {
        #region 事件
        /// <summary>
        /// 设置按钮事件
        /// </summary>
        public event EventHandler MatchBtnSetClickEvent
        {
            // Subscriptions go to the private delegate fields, and the button handlers check those
            // fields for null. A click with no subscriber therefore does nothing.
            add { _matchBtnSetClickEvent += value; }
            remove { _matchBtnSetClickEvent -= value; }
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        public event MatchDoubleClickEventHandler MatchDoubleClickEvent
        {
            add { _matchDoubleClickEvent += value; }
            remove { _matchDoubleClickEvent -= value; }
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        public event EventHandler MatchBtnEscEvent
        {
            add { _matchBtnEscEvent += value; }
            remove { _matchBtnEscEvent -= value; }
        }
        /// <summary>
        /// 匹配按键事件
        /// </summary>
        public event MatchBtnConfirmEventHandler MatchBtnConfirmEvent
        {
            add { _matchBtnConfirmEvent += value; }
            remove { _matchBtnConfirmEvent -= value; }
        }

        /// <summary>
        /// Custom delegates so that confirm passes the whole row list and double-click/focus passes
        /// one row entity.
        /// </summary>
        public delegate void MatchBtnConfirmEventHandler(object sender, MatchConfirmInListEventArgs e);
        public delegate void MatchDoubleClickEventHandler(object sender, MatchConfirmDoubleClickEventArgs e);

        #endregion
        #region 字段
        /// <summary>
        /// 数据源
        /// </summary>
        private List<MatchConfirmIn> _listData;

        /// <summary>
        /// Backing delegates for the public events; each is null until something subscribes.
        /// </summary>
        private EventHandler _matchBtnSetClickEvent;
        private EventHandler _matchBtnEscEvent;
        private MatchDoubleClickEventHandler _matchDoubleClickEvent;
        private MatchBtnConfirmEventHandler _matchBtnConfirmEvent;

        #endregion
        #region 属性

        #endregion
        #region "构造函数"
        /// <summary>
        /// 构造函数初始访问界面。
        /// </summary>
        public MatchConfirmGrid()
        {
            // Controls must exist before OnLoad binds the grid; the empty list makes the first
            // bind show no rows.
            InitializeComponent();
            _listData = new List<MatchConfirmIn>();
            _listData.Clear();
        }
        /// <summary>
        /// 带数据构造函数初始访问界面。
        /// </summary>
        public MatchConfirmGrid(List<MatchConfirmIn> list)
        {
            InitializeComponent();
            _listData = new List<MatchConfirmIn>();
            // _listData ends up as the caller's own list object, so later EditRow and ResetGrid
            // calls change that caller's list too.
            _listData = list;
        }
        #endregion
        #region "页面加载"
        /// <summary>
        /// 控件加载。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the method returns before any handler is wired, so no binding or
            // totals are computed there.
            if (FormHelper.IsDesignMode()) return;

            // These two handlers are wired here; RowCellStyle and FocusedRowChanged are wired
            // inside InitializeComponent.
            gvMatchConfirmGrid.ImageCellCustomImage += new EventHandler<ImageCellCustomImageArgs>(gvMatchConfirmGrid_ImageCellCustomImage);
            gvMatchConfirmGrid.DoubleClick += new EventHandler(gvMatchConfirmGrid_DoubleClick);
            // Binds whatever _listData holds at load time: the constructor's list or an empty one.
            SetGridDataSource();

        }
        #endregion
        #region "事件"

        #region 按钮点击事件
        /// <summary>
        /// 设置按钮
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (_matchBtnSetClickEvent != null)
            {
                _matchBtnSetClickEvent(sender, e);
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            if (_matchBtnEscEvent != null)
            {
                _matchBtnEscEvent(sender, e);
            }
        }
        /// <summary>
        /// 匹配确认按键
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (_matchBtnConfirmEvent != null)
            {
                // Subscribers receive the live _listData, not a copy, so changes they make show up
                // in the grid after the next rebind.
                _matchBtnConfirmEvent(sender, new MatchConfirmInListEventArgs() { ListObjEntity = _listData });
            }
        }

        #endregion
        #region 表格事件
        /// <summary>
        /// 委托优先级图标设置
        /// </summary>
        void gvMatchConfirmGrid_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            // The as-cast gives null for any row object that is not a MatchConfirmIn, and such
            // rows are skipped.
            MatchConfirmIn data = gvMatchConfirmGrid.GetRow(e.RowHandle) as MatchConfirmIn;
            if (data == null)
                return;
            // Only the InsPriority column gets a custom image. Priority 1 and 2 each get an icon
            // and label; any other value gets no image or text from this handler.
            if (e.Column.FieldName == "InsPriority")
            {
                e.ImageIsNullShowDisplay = false;
                switch (data.InsPriority)
                { 
                    case 1:
                        e.ImageEnum = OSkinManager.ImageSetEnum.Common_button61;
                        e.DisplayText = "法人委托";
                        break;
                    case 2:
                        e.ImageEnum = OSkinManager.ImageSetEnum.Common_button21;
                        e.DisplayText = "客户委托";
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// 列表焦点变化事件
        /// </summary>
        private void gvMatchConfirmGrid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focus moves raise the same event as a double-click. Subscribers are therefore
            // notified whenever a data row gains focus, and not only on double-click.
            MatchConfirmIn data = gvMatchConfirmGrid.GetRow(gvMatchConfirmGrid.FocusedRowHandle) as MatchConfirmIn;
            if (data != null && _matchDoubleClickEvent != null)
            {
                _matchDoubleClickEvent(sender, new MatchConfirmDoubleClickEventArgs() { ObjEntity = data });
            }
        }
        /// <summary>
        /// 双击查询事件
        /// </summary>
        void gvMatchConfirmGrid_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is in screen coordinates and must be converted to grid client
            // coordinates. Only then does the hit test tell whether the double-click landed on a
            // row, so clicks on headers or empty space are ignored.
            System.Drawing.Point ptInGrid = gvMatchConfirmGrid.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gvMatchConfirmGrid.CalcHitInfo(ptInGrid);


            if (!hitInfo.InRow)
            {
                return;
            }
            // Negative handles are not data rows, so they raise nothing.
            if (gvMatchConfirmGrid.FocusedRowHandle < 0)
            {
                return;
            }

            MatchConfirmIn data = gvMatchConfirmGrid.GetRow(gvMatchConfirmGrid.FocusedRowHandle) as MatchConfirmIn;
            if (data != null && _matchDoubleClickEvent != null)
            {
                _matchDoubleClickEvent(sender, new MatchConfirmDoubleClickEventArgs() { ObjEntity = data });
            }
        }
        /// <summary>
        /// 单元格颜色设置
        /// </summary>
        private void gvMatchConfirmGrid_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only the EntrustDirection column is recoloured, using the helper's colour for that
            // row's direction value.
            MatchConfirmIn data = gvMatchConfirmGrid.GetRow(e.RowHandle) as MatchConfirmIn;
            if (data == null)
                return;
            if (e.Column.FieldName == "EntrustDirection")
            {
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(data.EntrustDirection);
            }
        }
        #endregion

        #endregion
        #region "外部调用方法函数"
        /// <summary>
        /// 修改数据源中的某一行
        /// </summary>
        /// <param name="objEdit"></param>
        public void EditRow(object sender, MatchConfirmIn objEdit)
        {
            try
            {
                bool isFind = false;
                for (int i = 0; i < _listData.Count; i++)
                {
                    // A row is identified by the triple of rival number, stock code and direction.
                    // Only the first match is replaced, and the grid keeps the object returned by
                    // objEdit.Clone() rather than objEdit itself.
                    if (_listData[i].RivalNo == objEdit.RivalNo && _listData[i].StockCode == objEdit.StockCode && _listData[i].EntrustDirection == objEdit.EntrustDirection)
                    {
                        _listData[i] = (MatchConfirmIn)objEdit.Clone();
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    // When no row matches, a tip is shown and the grid is left unchanged.
                    OMsgBoxUtility.ShowTips(FindForm(), "匹配对账表修改查找失败,请检查交易对手和债券代码", true);
                    return;
                }

                SetGridDataSource();
            }
            catch (Exception ex)
            {
                // Any exception during lookup or rebinding is shown to the user instead of being
                // thrown to the caller.
                OMsgBoxUtility.ShowException(FindForm(), ex, true);
            }
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void ResetGrid()
        {
            // The list is cleared in place, so a list passed to the constructor is emptied as
            // well; the totals then show zero.
            _listData.Clear();
            SetGridDataSource();
        }
        /// <summary>
        /// 设置表格数据源
        /// </summary>
        /// <param name="list"></param>
        public void SetGridDataSource(List<BankInsEntity> list)
        {
            // A new list replaces _listData, so a list given to the constructor or handed out by
            // an earlier confirm event is no longer bound. A null argument throws in the foreach.
            _listData = new List<MatchConfirmIn>();

            foreach (BankInsEntity entity in list)
            {
                MatchConfirmIn data = new MatchConfirmIn();
                data.InsBatchSerialNo = entity.InsBatchSerialNo;
                data.InsId = entity.InsId;
                data.InsPriority = entity.InsPriority;
                data.InsStockId = entity.InsStockId;

                data.RivalNo = entity.TradeRivalNo;
                // When the rival is in the cache and not IsNull, code and name come from the
                // cache. Otherwise only the name is taken from the entity's text, and RivalCode is
                // left unset.
                ITradeRivalCache cache = GContext.Get<IClientCacheReader>().TradeRival.GetPK(entity.TradeRivalNo, true);
                if (cache != null && !cache.IsNull())
                {
                    data.RivalCode = cache.RivalCode;
                    data.RivalName = cache.TraderivalName;
                }
                else
                {
                    data.RivalName = entity.TradeRivalNoText;
                }
                data.LinkManNo = entity.LinkManNo;
                data.LinkManName = string.IsNullOrEmpty(entity.LinkManNoText) ? "" : entity.LinkManNoText;
                data.StockCode = entity.StockCode;
                data.StockName = entity.StockName;
                // Every row gets market number 5, and CalNetDrift and CalInterest use that same
                // value for their cache lookups.
                data.MarketNo = 5;
                data.EntrustDirection = entity.EntrustDirectID;//统一换成下单方向
                data.ClearSpeed = entity.ClearSpeed;
                data.SettleDate = entity.FirstSettleDate;
                data.InsEndDate = entity.EndDate;
                data.InsPrice = entity.InsPrice;
                data.Yield = entity.MatureYield;
                data.FullPrice = entity.FullPrice;

                // If InsAmount can hold a fraction, the long cast drops it toward zero before any
                // calculation uses FaceNumber.
                data.FaceNumber = (long)entity.InsAmount;
                data.FirstSettleType = entity.FirstSettleType;
                data.ExpireSettleType = entity.ExpireSettleType;
                data.SettleBalance = entity.InsBalance;
                data.DirectOperator = entity.DirectOperator;
                data.InsBeginDate = entity.BeginDate;
                // The trade operator is the current session's operator, not a value taken from the
                // entity.
                data.TradeOperator = GContext.Get<IAppSession>().OperatorNo;
                data.TotalFee = entity.TotalFee;
                data.Remark = entity.InsRemark;
                data.FundId = entity.FundId;
                data.AssetId = entity.AssetId;
                data.CombiId = entity.CombiId;

                
                // Order matters here. Interest must exist before TotalInterest uses it, and both
                // must be set before the settle-balance check below.
                data.DiffNetPrice = CalNetDrift(data.StockCode, data.MarketNo, data.InsPrice);
                data.Interest = CalInterest(data.StockCode, data.MarketNo, data.SettleDate);
                data.TotalInterest = CalTotalInterest(data.FaceNumber,data.Interest);


                // Recompute as face × 100 × price + total interest. For example, face 1000, price
                // 100.5 and total interest 1234.56 give 10,051,234.56. A mismatch under exact
                // double comparison is only logged, and the row keeps the entity's InsBalance.
                double settleBalance = CalSettleBalance(data.InsPrice, data.FaceNumber, data.TotalInterest);
                if (settleBalance != data.SettleBalance)
                {
                    GContext.Get<ILogManager>().LogMenu("债券网上对账单", string.Format("全价结算金额值[{0}]与交易传真获取的全价结算金额[{1}],不符", settleBalance, data.SettleBalance));
                }


                _listData.Add(data);
            }
            // Binding happens once after every row is built, followed by a single refresh and a
            // totals update.
            gcMatchConfirmGrid.DataSource = _listData;
            gcMatchConfirmGrid.RefreshDataSource();

            CalSummary();
        }
        #endregion
        #region"内部处理函数"
        /// <summary>
        /// 设置数据源数据信息
        /// </summary>
        private void SetGridDataSource()
        {
            // Shared by OnLoad, EditRow and ResetGrid: rebinds the current list, forces a refresh,
            // then recomputes the footer.
            gcMatchConfirmGrid.DataSource = _listData;
            gcMatchConfirmGrid.RefreshDataSource();

            CalSummary();
        }
        /// <summary>
        /// 统计合计等
        /// </summary>
        private void CalSummary()
        {
            double dSumProfit = 0;
            double dSumFee = 0;

            // A null or empty list leaves both totals at zero.
            if (_listData != null && _listData.Count > 0)
            {
                // Only directions 4 and 3 count; rows with any other direction are ignored. Profit
                // is sum4 − fee4 − (sum3 + fee3). For example, a direction-4 row with balance 1000
                // and fee 2 plus a direction-3 row with 600 and fee 1 give profit 397 and fee
                // total 3.
                double dSumRe = _listData.Where(p => p.EntrustDirection == 4).Sum(p => p.SettleBalance);
                double dSumRep = _listData.Where(p => p.EntrustDirection == 4).Sum(p => p.TotalFee);
                double dSumPo = _listData.Where(p => p.EntrustDirection == 3).Sum(p => p.SettleBalance);
                double dSumPop = _listData.Where(p => p.EntrustDirection == 3).Sum(p => p.TotalFee);

                dSumProfit = dSumRe - dSumRep - (dSumPo + dSumPop);
                dSumFee = dSumRep + dSumPop;
            }

            lblSumProfit.Text = string.Format("总业务金额(元):{0}", NumberHelper.DisplayMoney(dSumProfit, 2));//合计价格
            // The fee label is placed 30 px to the right of the profit label's right edge. This
            // runs after the profit text is set, because that label auto-sizes and its width
            // follows its text.
            lblSumFee.Location = new System.Drawing.Point((lblSumProfit.Location.X + lblSumProfit.Width + 30), lblSumFee.Location.Y);
            lblSumFee.Text = string.Format("总费用(元):{0}", NumberHelper.DisplayMoney(dSumFee, 2));//合计金额
        }


        /// <summary>
        /// 净价偏移
        /// </summary>
        private decimal CalNetDrift(string reportCode, int marketNo, double netPrice)
        {
            // The two caches take their keys in different orders. Drift is computed only when both
            // entries exist and the last price is positive, which avoids a division by zero;
            // otherwise it is 0.
            IStockCache iStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(reportCode, marketNo, false);
            IStockQueryCache iStockQueryCache = GContext.Get<IClientCacheReader>().StockQuery.GetPK(marketNo, reportCode, false);

            if (iStockCache != null && iStockQueryCache != null && iStockQueryCache.LastPrice > 0)
            {

                // (net − last) / last is rounded to 4 places and then scaled by 100. For example,
                // net 101 and last 100 give 0.01, so the result is 1.
                return (Convert.ToDecimal(NumberHelper.DoubleDivision((netPrice - iStockQueryCache.LastPrice), iStockQueryCache.LastPrice, 4, RoundMode.Round) * 100));
            }
            return 0;
        }
        /// <summary>
        /// 应计利息
        /// </summary>
        private double CalInterest(string strStockCode, int nMarketNo, int nBeginDate)
        {
            // On failure the error is logged and 0 is returned. The row is still added, with zero
            // interest feeding TotalInterest and the settle-balance check.
            try
            {  
                return BankCommonPresenter.GetAssureInterest(FindForm(),strStockCode, nMarketNo, nBeginDate);
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("债券网上对账单", "应计利息取值异常", ex);
                return 0;
            }
        }
        /// <summary>
        /// 总写入利息,把利息放大后截断
        /// </summary>
        /// <param name="lFaceNumber"></param>
        /// <param name="dInterest"></param>
        /// <returns></returns>
        private double CalTotalInterest(long lFaceNumber, double dInterest)
        {
            // Computes face × 100 × per-unit interest, then rounds rather than truncates. For
            // example, face 3 and interest 0.123456 give 37.0368, which becomes 37.04.
            double dValue = lFaceNumber * 100 * dInterest;
            dValue = GetRoundValue(dValue, 2);
            return dValue;
        }
        /// <summary>
        /// 结算金额,把全价结算金额放大后截断
        /// </summary>
        /// <param name="dInsPrice"></param>
        /// <param name="lFaceNumber"></param>
        /// <param name="totalInterest"></param>
        /// <returns></returns>
        private double CalSettleBalance(double dInsPrice, long lFaceNumber, double totalInterest)
        {
            // Uses the same rounding as CalTotalInterest, so the result can be compared with the
            // supplied balance at 2 decimals.
            double value = lFaceNumber * 100 * dInsPrice + totalInterest;
            return GetRoundValue(value, 2);

        }
        /// <summary>
        /// 小数点后按照四舍五入的方式截取，digits未小数点后第digits位
        /// </summary>
        /// <param name="value"></param>
        /// <param name="digits"></param>
        /// <returns></returns>
        private double GetRoundValue(double value, int digits)
        {
            // Midpoints round away from zero. For example, 0.125 becomes 0.13, where the default
            // to-even rule would give 0.12.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }
        #endregion
        #region 组控件生成代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnEsc = new O.BizControl.BaseControl.OFlatButtonH30();
            this.lblSumFee = new O.BizControl.BaseControl.OLabel();
            this.lblSumProfit = new O.BizControl.BaseControl.OLabel();
            this.btnSetting = new O.BizControl.BaseControl.OButton();
            this.btnConfirm = new O.BizControl.BaseControl.OFlatButtonH30();
            this.gcMatchConfirmGrid = new O.BizControl.GridControls.OGridControl();
            this.gvMatchConfirmGrid = new O.BizControl.GridControls.OGridView();
            this.pnlBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMatchConfirmGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMatchConfirmGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnEsc);
            this.pnlBtn.Controls.Add(this.lblSumFee);
            this.pnlBtn.Controls.Add(this.lblSumProfit);
            this.pnlBtn.Controls.Add(this.btnSetting);
            this.pnlBtn.Controls.Add(this.btnConfirm);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBtn.Location = new System.Drawing.Point(0, 150);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(800, 38);
            this.pnlBtn.TabIndex = 0;
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsc.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.eCancel;
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnEsc.Location = new System.Drawing.Point(625, 4);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(76, 30);
            this.btnEsc.TabIndex = 1;
            this.btnEsc.TabStop = false;
            this.btnEsc.Text = "取消";
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // lblSumFee
            // 
            this.lblSumFee.AutoSize = true;
            this.lblSumFee.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Label;
            this.lblSumFee.Location = new System.Drawing.Point(120, 11);
            this.lblSumFee.Name = "lblSumFee";
            this.lblSumFee.Size = new System.Drawing.Size(77, 15);
            this.lblSumFee.TabIndex = 5;
            this.lblSumFee.Text = "总费用(元):";
            // 
            // lblSumProfit
            // 
            this.lblSumProfit.AutoSize = true;
            this.lblSumProfit.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.RedLabel;
            this.lblSumProfit.Location = new System.Drawing.Point(20, 11);
            this.lblSumProfit.Name = "lblSumProfit";
            this.lblSumProfit.Size = new System.Drawing.Size(77, 15);
            this.lblSumProfit.TabIndex = 5;
            this.lblSumProfit.Text = "总业务金额(元):";
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.Common_ToolButton;
            this.btnSetting.Location = new System.Drawing.Point(598, 10);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 2;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.eMatch;
            this.btnConfirm.EnabledValidate = true;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnConfirm.Location = new System.Drawing.Point(710, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(76, 30);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "匹配";
            this.btnConfirm.ValidateGroup = "btnMatchConfirmGrid";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // gcMatchConfirmGrid
            // 
            this.gcMatchConfirmGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcMatchConfirmGrid.EmbeddedNavigator
            // 
            this.gcMatchConfirmGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcMatchConfirmGrid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gcMatchConfirmGrid.Location = new System.Drawing.Point(0, 0);
            this.gcMatchConfirmGrid.MainView = this.gvMatchConfirmGrid;
            this.gcMatchConfirmGrid.Margin = new System.Windows.Forms.Padding(0);
            this.gcMatchConfirmGrid.Name = "gcMatchConfirmGrid";
            this.gcMatchConfirmGrid.Size = new System.Drawing.Size(800, 150);
            this.gcMatchConfirmGrid.TabIndex = 5;
            this.gcMatchConfirmGrid.UseDisabledStatePainter = false;
            this.gcMatchConfirmGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMatchConfirmGrid});
            // 
            // gvMatchConfirmGrid
            // 
            this.gvMatchConfirmGrid.GridControl = this.gcMatchConfirmGrid;
            this.gvMatchConfirmGrid.GridViewName = "MatchBond";
            this.gvMatchConfirmGrid.IsCustomSort = false;
            this.gvMatchConfirmGrid.Name = "gvMatchConfirmGrid";
            this.gvMatchConfirmGrid.OFindControlView = null;
            this.gvMatchConfirmGrid.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMatchConfirmGrid.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMatchConfirmGrid.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMatchConfirmGrid.RefreshDataAction = null;
            this.gvMatchConfirmGrid.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvMatchConfirmGrid_RowCellStyle);
            this.gvMatchConfirmGrid.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMatchConfirmGrid_FocusedRowChanged);
            // 
            // MatchReverseInsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMatchConfirmGrid);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MatchReverseInsGrid";
            this.Size = new System.Drawing.Size(800, 188);
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMatchConfirmGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMatchConfirmGrid)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 设计器生成字段
        /// </summary>
        private OPanel pnlBtn;
        private OLabel lblSumFee;
        private OLabel lblSumProfit;
        /// <summary>
        /// The three buttons are public, so a host can change their state or appearance directly.
        /// Their clicks still reach subscribers only through the events above.
        /// </summary>
        public OButton btnSetting;
        public OFlatButtonH30 btnConfirm;
        private OGridControl gcMatchConfirmGrid;
        private OGridView gvMatchConfirmGrid;
        public OFlatButtonH30 btnEsc;
        #endregion
        #endregion
    }
}
