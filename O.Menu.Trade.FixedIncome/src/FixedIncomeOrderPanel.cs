/*
 * Drives the panel for placing a fixed-income order against an existing instruction.
 * AutoSetOrderPanelForInsTrade fills the controls and the shared OrderInput from a selected
 * instruction record, and stores the instruction price, id and date that validation and the order
 * click later compare against. Edits in each control are copied into OrderInput as the user
 * changes or leaves a field, and leaving the price or quantity reruns CalcBanlance to refresh full
 * price, yield and amount. The order button confirms with the user and hands OrderInput to the
 * presenter. The presenter answers through the IFixedIncomeInsOrderView members, which show
 * errors, re-enable the buttons, or save the opponent history and reset the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.Fixed;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.Common.Skin;
using O.Menu.Trade.FixedIncome.Properties;
using O.EquityCommon;

namespace O.Menu.Trade.FixedIncome
{
    [ToolboxItem(true)]
    public partial class FixedIncomeOrderPanel : OUserControl, IFixedIncomeInsOrderView
    {
        #region 委托的声明

        /// <summary>
        /// Signature for RefreshCanBuyAmount; price is the order price just written to
        /// OrderInput.InsPrice.
        /// </summary>
        public delegate void RefreshCanBuyAmountEventHandler(object sender, double price);

        /// <summary>
        /// Signature for FormCloseEvent, which carries no data.
        /// </summary>
        public delegate void FormCloseEventHandler();

        #endregion

        #region 事件

        /// <summary>
        /// Raised after the price is left and after either AutoSetOrderPanelForInsTrade overload
        /// finishes, so a listener can refresh the buyable amount for the new price.
        /// </summary>
        public event RefreshCanBuyAmountEventHandler RefreshCanBuyAmount;
        /// <summary>
        /// Raised from ResetOrderPanel once the presenter reports an order result, whether or not
        /// it succeeded.
        /// </summary>
        public event FormCloseEventHandler FormCloseEvent;

        #endregion

        #region 常量 字段

        /// <summary>
        /// Upper bound on each remembered rival-seat and opponent-code list kept by DealWithList.
        /// </summary>
        private const int OPPONENT_RECORD_MAX_COUNT = 8;

        /// <summary>
        /// Order request built up field by field from control events and passed whole to the
        /// presenter when the order is placed.
        /// </summary>
        public OrderIn OrderInput;

        /// <summary>
        /// Stays null in design mode, so every method that reaches the presenter only works at run
        /// time.
        /// </summary>
        private IFixedIncomeInsOrderPresenter _presenter;

        /// <summary>
        /// Instruction price copied in by AutoSetOrderPanelForInsTrade; insPrice_HSValidating uses
        /// it as the cap for direction 3 and the floor for direction 4.
        /// </summary>
        private double _insPrice = 0.000;

        /// <summary>
        /// Quantity still open on the instruction (remaining minus already entrusted), set by
        /// AutoSetOrderPanelForInsTrade.
        /// </summary>
        private double dealNum = 0;

        /// <summary>
        /// Instruction id; nudnum_HSValidating looks up the instruction's remaining amount by it.
        /// </summary>
        private int insId = 0;
        /// <summary>
        /// Instruction date; btn_order_Click refuses to order while the SH business date is earlier
        /// than this.
        /// </summary>
        private int _insDate;

        #endregion

        #region 初始化
        public FixedIncomeOrderPanel()
        {
            // OrderInput exists before any control or handler is set up.
            OrderInput = new OrderIn();

            InitializeComponent();
            if (!FormHelper.IsDesignMode())
            {
                // Presenter is only built outside the designer, since it talks to back-end
                // services.
                _presenter = new FixedIncomeInsOrderPresenter(this);
            }

            // The fund, asset and direction combos are filled right after construction, before
            // AutoSetOrderPanelForInsTrade assigns values to them.
            insFund.RefreshData();
            cobInsAsset.RefreshData();
            insDirction.RefreshData();

           
        }


        #endregion

        #region 公共事件

        private void BlockOrderPanel_Load(object sender, EventArgs e)
        {
            // The skin image is applied only at run time.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.BG_12;
            this.pbOrder.BackgroundImageLayout = ImageLayout.None;
        }

        private void insPrice_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors every price change into OrderInput immediately; balance and yield are
            // recalculated only on Leave.
            OrderInput.InsPrice = Convert.ToDouble(insPrice.Value);
        }

        private void InsDirection_Leave(object sender, EventArgs e)
        {
            // An empty direction falls to 0, which SetPriceAmountColor maps to no colour; a
            // non-numeric value would throw in Convert.ToInt32.
            if (!string.IsNullOrWhiteSpace(this.insDirction.Value))
            {
                this.SetPriceAmountColor(Convert.ToInt32(this.insDirction.Value));
            }
            else
            {
                this.SetPriceAmountColor(0);
            }
        }


        private void txtRivalSeat_Leave(object sender, EventArgs e)
        {
            // The combo uses the Simple style, so the typed Text is copied into Value before Value
            // is stored in OrderInput.
            txtRivalSeat.Value = this.txtRivalSeat.Text;
            OrderInput.RivalSeat = this.txtRivalSeat.Value;
        }

        private void txtEngagedNo_Leave(object sender, EventArgs e)
        {
            OrderInput.EngagedNo = this.txtEngagedNo.Value;
        }

        /// <summary>
        /// Besides updating code and market, limits the direction combo to the fixed-income buy and
        /// sale codes and reloads it for the chosen bond.
        /// </summary>
        private void insStock_HSValueChanged(object sender, EventArgs e)
        {
            OrderInput.StockCode = insStock.StockCode;
            OrderInput.MarketNo = Convert.ToInt32(insStock.MarketNo);
            insDirction.Includes = FixedConst.I_CODE_FIXED_BUY + "," + FixedConst.I_CODE_FIXED_SALE;
            insDirction.RefreshData();

        }


        private void insFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The asset combo depends on the fund, so it is reloaded for the new fund and its
            // first entry selected.
            cobInsAsset.FundID = insFund.FundID.ToString();
            cobInsAsset.RefreshData();
            cobInsAsset.ItemIndex = 0;
        }

        private void txtDealNo_Leave(object sender, EventArgs e)
        {
            OrderInput.DealNo = this.txtDealNo.Value;
        }


        private void insPrice_Leave(object sender, EventArgs e)
        {
            // Bond details are needed for accrued interest; with no cached bond, price Leave does
            // nothing, leaving OrderInput.InsPrice as last set by insPrice_ValueChanged.
            IFixedBondCache bondCache =
                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedBond.GetPK(this.OrderInput.StockCode,
                                                                  this.OrderInput.MarketNo, true);
            if (bondCache == null)
            {
                return;
            }
            // Uses OrderInput.ClearSpeed, which is set only by AutoSetOrderPanelForInsTrade, to
            // pick the valuation date.
            this.CalcBanlance(bondCache, this.OrderInput.StockCode, this.OrderInput.MarketNo,
                                 this.OrderInput.ClearSpeed);
            this.OrderInput.InsPrice = Convert.ToDouble(this.insPrice.Value);

            if (RefreshCanBuyAmount != null)
            {
                // Passes the original sender, whereas the AutoSet overloads pass null.
                RefreshCanBuyAmount(sender, this.OrderInput.InsPrice);
            }
        }

        private void nudnum_Leave(object sender, EventArgs e)
        {
            nudnumLeave();
        }
        /// <summary>
        /// Rounds the quantity down to a trading lot, then recomputes the balance and stores the
        /// quantity in OrderInput. Both stock and bond cache entries must exist, otherwise nothing
        /// changes, including OrderInput.InsRemainNum.
        /// </summary>
        private void nudnumLeave()
        {
            IStockCache stockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(this.OrderInput.StockCode, this.OrderInput.MarketNo, false);

            IFixedBondCache bondCache =
                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedBond.GetPK(this.OrderInput.StockCode,
                                                                  this.OrderInput.MarketNo, true);
            if (stockCache == null || bondCache == null)
            {
                return;
            }

            int value = 0;

            // Stock type 3 trades in lots of 50000, all other types in lots of 10000.
            switch (stockCache.StockType)
            {
                case 3:
                    value = 50000;
                    break;
                default:
                    value = 10000;
                    break;
            }
            // Truncates to whole lots: 123456 with a 10000 lot gives 123456 / 10000 = 12.3456,
            // cast to 12, so 120000; anything below one lot becomes 0.
            this.nudnum.Value = (int)(this.nudnum.Value / value) * value;

            this.CalcBanlance(bondCache, this.OrderInput.StockCode,
                                 this.OrderInput.MarketNo, this.OrderInput.ClearSpeed);

            // Stored only after rounding, so OrderInput holds the lot-aligned quantity.
            this.OrderInput.InsRemainNum = Convert.ToDouble(this.nudnum.Value);
        }
        private void txtOpponentCode_ValueChanged(object sender, EventArgs e)
        {
            // Same Text-to-Value copy as the rival seat, but run on every value change rather than
            // on Leave.
            txtOpponentCode.Value = this.txtOpponentCode.Text;
            OrderInput.RivalTradercode = this.txtOpponentCode.Value;
        }


        private void btn_reset_Click(object sender, EventArgs e)
        {
            Reset();
        }

        private void llblOption_Click(object sender, EventArgs e)
        {
            // The form is shown modally and disposed once the dialog closes.
            FixedParamForm form = new FixedParamForm();
            form.ShowDialog(this.FindForm());
            form.Dispose();
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 重置panel界面
        /// </summary>
        private void Reset()
        {
            // Clears both the rival selector and the contact, rival, linkman and phone fields it
            // fed into OrderInput, so a later order cannot reuse the old counterparty.
            rivalSelect1.Reset();
            OrderInput.ContactId = 0;
            OrderInput.TradeRivalNo = 0;
            OrderInput.Linkman = "";
            OrderInput.PhoneNo = "";
            txtRivalSeat.Clear();
            OrderInput.RivalSeat = "";
            txtEngagedNo.Value = "";
            OrderInput.EngagedNo = "";
            txtDealNo.Value = "";
            OrderInput.DealNo = "";
            txtOpponentCode.Clear();
            OrderInput.RivalTradercode = "";
            // Rebinds the seat and code lists, which saveOpponentRecord may have just reordered.
            InitOpponentRecord();
            // Fund, asset, bond, direction and the stored instruction fields are kept; only price,
            // quantity and counterparty data are cleared.
            insPrice.Value = 0;
            nudnum.Value = 0;
            // Called directly because setting Value does not raise Leave; it recomputes the amount
            // for zero quantity and writes 0 into OrderInput.InsRemainNum when the caches are
            // found.
            nudnumLeave();
        }

        /// <summary>
        /// 根据委托方向设置金额颜色
        /// </summary>
        /// <param name="entrustDirection"></param>
        private void SetPriceAmountColor(int entrustDirection)
        {
            // Direction 3 colours price, quantity and amount with the buy style, 4 with the sale
            // style, and any other value clears the colour.
            switch (entrustDirection)
            {
                case 3:
                    insPrice.SaleStype = SaleStyle.BuyDarkRedColor;
                    nudnum.SaleStype = SaleStyle.BuyDarkRedColor;
                    ne_amount.SaleStype = SaleStyle.BuyDarkRedColor;
                    break;
                case 4:
                    insPrice.SaleStype = SaleStyle.SaleDarkGreenColor;
                    nudnum.SaleStype = SaleStyle.SaleDarkGreenColor;
                    ne_amount.SaleStype = SaleStyle.SaleDarkGreenColor;
                    break;
                default:
                    insPrice.SaleStype = SaleStyle.NoneColor;
                    nudnum.SaleStype = SaleStyle.NoneColor;
                    ne_amount.SaleStype = SaleStyle.NoneColor;
                    break;
            }
        }
        /// <summary>
        /// 根据列表选择框记录类型自动设置下单面板
        /// </summary>
        /// <param name="args"></param>
        public void AutoSetOrderPanelForInsTrade(InsDoubleClickEventArgs args)
        {
            // Fills the panel from an instruction record; unlike the OrderFormEventArgs overload
            // it neither rebinds the opponent lists nor sets the rival selector.
            string fundId = args.FundId.ToString();
            string assetId = args.AssetId.ToString();
            string combiId = args.CombiId.ToString();
            string stockCode = args.StockCode;
            int marketNo = args.MarketNo;
            double insPrice = args.InsPrice;
            string entrustDirectId = args.EntrustDirectID.ToString();
            int insId = args.InsId;
            int insDate = args.InsDate;
            string linkman = args.Linkman;
            string phoneNo = args.PhoneNo;
            string rivalSeat = args.RivalSeat;
            string engagedNo = args.EngagedNo;
            int clearSpeed = args.ClearSpeed;
            this.insFund.Value = fundId;
            OrderInput.FundId = fundId;
            // The combo shows the portfolio when the operator works by portfolio and the asset
            // unit otherwise, while OrderInput always gets both ids.
            this.cobInsAsset.Value = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? combiId : assetId;
            OrderInput.AssetId = assetId == null ? "" : assetId;
            OrderInput.CombiId = combiId == null ? "" : combiId;

            // Clear speed 0 selects the first radio (T+0); any other value selects T+1.
            if (clearSpeed == 0)
            {
                this.rbclearSpeed.SetSelectValue(0);
            }
            else
            {
                this.rbclearSpeed.SetSelectValue(1);
            }

            IStockCache stockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(stockCode, marketNo, false);
            this.insStock.SelectedStockCache = stockCache;
            OrderInput.StockCode = stockCode;
            OrderInput.MarketNo = marketNo;
            this.insDirction.Value = entrustDirectId;
            OrderInput.EntrustDirectID = Convert.ToInt32(entrustDirectId);
            SetPriceAmountColor(OrderInput.EntrustDirectID);

            this.insPrice.Value = Convert.ToDecimal(insPrice);
            OrderInput.InsPrice = insPrice;
            this._insPrice = insPrice;

            // Quantity defaults to what is still open: InsRemainNum 100000 with EntrustAmount
            // 30000 gives 70000.
            this.nudnum.Value = Convert.ToDecimal(args.InsRemainNum - args.EntrustAmount);
            this.dealNum =  args.InsRemainNum - args.EntrustAmount;
            double insRemainNum = this.dealNum;
            this.insId = insId;
            _insDate = insDate;
            // The step is reset from the designer's 100 to 10 once an instruction is loaded.
            this.nudnum.Increment = 10;
            OrderInput.InsRemainNum = insRemainNum;
            OrderInput.Linkman = linkman;
            OrderInput.PhoneNo = phoneNo;
            // Trim throws if the record carries a null seat or engaged number.
            this.txtRivalSeat.Value = rivalSeat.Trim();
            OrderInput.RivalSeat = rivalSeat.Trim();
            this.txtEngagedNo.Value = engagedNo.Trim();
            OrderInput.EngagedNo = engagedNo.Trim();
            OrderInput.InsId = insId;
            OrderInput.InsStockId = args.InsStockId;

            // Fetched with false here, while the other overload and the Leave handlers pass true.
            IFixedBondCache bondCache =
              GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedBond.GetPK(stockCode, marketNo, false);
            // A missing bond stops here, so the opponent code, OrderInput.ClearSpeed and the
            // RefreshCanBuyAmount event below are skipped.
            if (bondCache == null)
            {
                return;
            }
            this.CalcBanlance(bondCache, stockCode, marketNo, clearSpeed);

            if (stockCache != null && !stockCache.IsNull())
            {
                // The market from the stock cache replaces the market number from the record when
                // a real entry exists.
                OrderInput.MarketNo = stockCache.MarketNo;
            }

            this.txtOpponentCode.Value = args.RivalTradercode;
            OrderInput.RivalTradercode = args.RivalTradercode;
            OrderInput.ClearSpeed = clearSpeed;

            if (RefreshCanBuyAmount != null)
            {
                RefreshCanBuyAmount(null, this.OrderInput.InsPrice);
            }
        }



        /// <summary>
        /// 根据列表选择框记录类型自动设置下单面板
        /// </summary>
        /// <param name="args"></param>
        public void AutoSetOrderPanelForInsTrade(OrderFormEventArgs args)
        {
            // Same filling as the InsDoubleClickEventArgs overload, plus rebinding the opponent
            // lists first and restoring the rival and contact from the record.
            string fundId = args.FundId.ToString();
            string assetId = args.AssetId.ToString();
            string combiId = args.CombiId.ToString();
            string stockCode = args.StockCode;
            int marketNo = args.MarketNo;
            double insPrice = args.InsPrice;
            string entrustDirectId = args.EntrustDirectID.ToString();
            int insId = args.InsId;
            int insDate = args.InsDate;
            string linkman = args.Linkman;
            string phoneNo = args.PhoneNo;
            string rivalSeat = args.RivalSeat;
            string engagedNo = args.EngagedNo;
            int clearSpeed = args.ClearSpeed;

            int contactId = args.ContactId;
            int tradeRivalNo = args.TradeRivalNo;

            // Lists are rebound before the seat and code values are set, so those values are
            // matched against fresh data sources.
            InitOpponentRecord();
            this.insFund.Value = fundId;
            OrderInput.FundId = fundId;
            this.cobInsAsset.Value = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? combiId : assetId;
            OrderInput.AssetId = assetId == null ? "" : assetId;
            OrderInput.CombiId = combiId == null ? "" : combiId;

            if (clearSpeed == 0)
            {
                this.rbclearSpeed.SetSelectValue(0);
            }
            else
            {
                this.rbclearSpeed.SetSelectValue(1);
            }

            IStockCache stockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(stockCode, marketNo, false);
            this.insStock.SelectedStockCache = stockCache;
            OrderInput.StockCode = stockCode;
            OrderInput.MarketNo = marketNo;
            this.insDirction.Value = entrustDirectId;
            OrderInput.EntrustDirectID = Convert.ToInt32(entrustDirectId);
            SetPriceAmountColor(OrderInput.EntrustDirectID);

            this.insPrice.Value = Convert.ToDecimal(insPrice);
            OrderInput.InsPrice = insPrice;
            this._insPrice = insPrice;

            this.nudnum.Value = Convert.ToDecimal(args.InsRemainNum - args.EntrustAmount);
            this.dealNum = args.InsRemainNum - args.EntrustAmount;
            double insRemainNum = this.dealNum;
            this.insId = insId;
            _insDate = insDate;
            this.nudnum.Increment = 10;
            OrderInput.InsRemainNum = insRemainNum;
            OrderInput.Linkman = linkman;
            OrderInput.PhoneNo = phoneNo;
            this.txtRivalSeat.Value = rivalSeat.Trim();
            OrderInput.RivalSeat = rivalSeat.Trim();
            this.txtEngagedNo.Value = engagedNo.Trim();
            OrderInput.EngagedNo = engagedNo.Trim();
            OrderInput.InsId = insId;
            OrderInput.InsStockId = args.InsStockId;

            IFixedBondCache bondCache =
                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedBond.GetPK(stockCode, marketNo, true);
            // As in the other overload, a missing bond skips the opponent code, clear speed, rival
            // selection and the event.
            if (bondCache == null)
            {
                return;
            }
            this.CalcBanlance(bondCache, stockCode, marketNo, clearSpeed);

            if (stockCache != null && !stockCache.IsNull())
            {
                OrderInput.MarketNo = stockCache.MarketNo;
            }


            

            this.txtOpponentCode.Value = args.RivalTradercode;
            OrderInput.RivalTradercode = args.RivalTradercode;
            OrderInput.ClearSpeed = clearSpeed;

            // Restores the chosen rival and contact in the selector and mirrors both ids into
            // OrderInput.
            rivalSelect1.SetTradeRivalNo(tradeRivalNo, contactId);
            OrderInput.ContactId = contactId;
            OrderInput.TradeRivalNo = tradeRivalNo;

            if (RefreshCanBuyAmount != null)
            {
                RefreshCanBuyAmount(null, this.OrderInput.InsPrice);
            }
        }

        /// <summary>
        /// 初始化操作员选择的交易席位和对手方代码记录
        /// </summary>
        private void InitOpponentRecord()
        {
            // Binds both combos to the shared singleton lists, newest entry first as DealWithList
            // keeps them.
            this.txtRivalSeat.DataSource = FixedOpponentRecordEntity.Instance.OpponentSeatList;
            this.txtOpponentCode.DataSource = FixedOpponentRecordEntity.Instance.OpponentNoList;
        }

        /// <summary>
        /// 保存操作员选择的交易席位和对手方代码记录
        /// </summary>
        private void saveOpponentRecord()
        {
            // Moves the seat and code just used to the front of their lists, then asks the
            // presenter to persist the whole record.
            this.DealWithList(FixedOpponentRecordEntity.Instance.OpponentSeatList, txtRivalSeat.Value);
            this.DealWithList(FixedOpponentRecordEntity.Instance.OpponentNoList, txtOpponentCode.Value);
            _presenter.OpponentRecordSave(FixedOpponentRecordEntity.Instance);
        }

        /// <summary>
        /// 处理操作员选择记录集合
        /// </summary>
        /// <param name="args">操作员选择的集合</param>
        /// <param name="value">操作员选择的值</param>
        private void DealWithList(List<string> args, string value)
        {
            // Keeps a most-recent-first list of at most OPPONENT_RECORD_MAX_COUNT entries, editing
            // the shared list in place. Blank values leave it untouched. The list is reversed so
            // the newest entry sits at the end, the value is appended or moved there, and the
            // oldest entry (index 0) is dropped on overflow. With eight entries and a new value X,
            // the count becomes nine, the oldest is removed, and after the second reversal X is
            // first. A value already present keeps the count unchanged.
            if (!string.IsNullOrWhiteSpace(value))
            {
                args.Reverse();
                if (!args.Contains(value))
                {
                    args.Add(value);
                }
                else
                {
                    args.Remove(value);
                    args.Add(value);
                }

                if (args.Count > OPPONENT_RECORD_MAX_COUNT)
                {
                    // Only one entry is removed per call, which keeps a list at eight once it
                    // reaches eight.
                    args.RemoveAt(0);
                }
                args.Reverse();
            }
        }


        /// <summary>
        /// 测算金额
        /// </summary>
        /// <param name="stockCode"></param>
        /// <param name="clearSpeed"></param>
        /// <param name="bondCache"></param>
        private void CalcBanlance(IFixedBondCache bondCache, string stockCode, int marketNo, int clearSpeed)
        {
            // Valuation date is the SH business date for T+0, or the next trade date from the
            // presenter for any non-zero clear speed.
            int shbizDate = GContext.Get<IAppSession>().BizDate.ShBizDate;
            int bizDate = shbizDate;

            if (clearSpeed != 0)
            {
                bizDate = _presenter.GetNextTradeDate(shbizDate, 1);
            }

            // The date is worked out before this check, so an empty code still costs a
            // GetNextTradeDate call when clear speed is non-zero.
            if (string.IsNullOrWhiteSpace(stockCode))
            {
                return;
            }

            // For net-price bonds the entered price excludes accrued interest, so interest is
            // added for full price, yield and amount.
            if (bondCache.IsNetPriceTrade)
            {
                double bondAccruedInterest = 0;
                bondAccruedInterest = bondCache.BondInterest;
                // Full price shows interest rounded to 3 places: price 100.000 with interest
                // 1.23456 shows 101.235.
                this.nudTotalPrice.Value = this.insPrice.Value +
                                           Convert.ToDecimal(Math.Round(bondAccruedInterest, 3, MidpointRounding.AwayFromZero));

                // Yield is computed on interest rounded to 4 places, 101.2346 in the same example.
                decimal price = this.insPrice.Value + Convert.ToDecimal(Math.Round(bondAccruedInterest, 4, MidpointRounding.AwayFromZero));
                // The presenter's yield is multiplied by 100 for display in the percent field.
                double yield = _presenter.CalcYield(stockCode, marketNo, bizDate,
                                                  Convert.ToDouble(price), '1') * 100;
                this.nudYield.Value = (decimal)yield;

                // Amount uses unrounded interest: 101.23456 × 10000 gives 1012345.6, displayed to
                // two places.
                this.ne_amount.Value = (this.insPrice.Value + Convert.ToDecimal(bondAccruedInterest)) * this.nudnum.Value;
            }
            else
            {
                // For full-price bonds the entered price is already the full price and feeds yield
                // and amount directly.
                this.nudTotalPrice.Value = this.insPrice.Value;
                double yield = _presenter.CalcYield(stockCode, marketNo, bizDate,
                                                  this.nudTotalPrice.ToDouble(), '1') * 100;
                this.nudYield.Value = (decimal)yield;
                this.ne_amount.Value = this.insPrice.Value * this.nudnum.Value;
            }

            
        }

        private void ne_amount_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the balance label in step with every amount change by rendering the amount in
            // capital money form.
            lblBalance.Text = ChineseNumberHelper.DisplayValue(ne_amount.Value, DisplayType.LetterMoney, HSConstants.UNIT_REN_MIN_YIYUAN);
        }


        private void btn_order_Click(object sender, EventArgs e)
        {
            int shbizDate = GContext.Get<IAppSession>().BizDate.ShBizDate;
            // Orders dated ahead of the instruction are refused before any confirmation is shown.
            if (shbizDate < _insDate)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Properties.Resources.ErrorAdvanceOrder);
                return;
            }
            string yieldOrNetPrice = HSConstants.FIXEDYEILD;
            yieldOrNetPrice = string.Format(Properties.Resources.YieldOrNetPrice, OrderInput.InsPrice) +
                                HSConstants.UNIT_REN_MIN_YIYUAN;
            // Copies the rival selection and its linkman and phone into OrderInput before the
            // confirmation text is built.
            GetRivalInfo();
            string title = Properties.Resources.ConfirmOrder;
            // The stock name and direction name come from the caches, so the text needs both
            // entries to exist for the current code, market and direction.
            string tips =
                string.Format(Properties.Resources.ConfirmTips,
                              this.insStock.StockCode + Environment.NewLine,
                              GContext.Get<O.BizCommon.Cache.IClientCacheReader>()
                                      .Stock.GetPK(this.insStock.StockCode, Convert.ToInt32(OrderInput.MarketNo), false)
                                      .StockName + Environment.NewLine,
                              GContext.Get<O.BizCommon.Cache.IClientCacheReader>()
                                      .EntrustDirectionDefine.GetPK(
                                          Convert.ToInt32(OrderInput.EntrustDirectID), false)
                                      .EntrustDirectionName + Environment.NewLine, yieldOrNetPrice + Environment.NewLine,
                              string.Format(Properties.Resources.EntrustCount, this.OrderInput.InsRemainNum) +
                              Properties.Resources.EntrustCountTip + Environment.NewLine,
                              string.Format(Properties.Resources.DealSum, this.ne_amount.Value) +
                              HSConstants.UNIT_REN_MIN_YIYUAN + Environment.NewLine);
            // The dialog focuses No, so the order is sent only on an explicit Yes.
            if (OMsgBoxUtility.ShowConfirmYesNo(FindForm(), title, FocusedMessageBoxButton.No, true, tips))
            {
                // Both buttons stay disabled until the presenter calls RecoverBtnOrder or
                // AvailableWarning is declined.
                btn_order.Enabled = false;
                btn_reset.Enabled = false;

                _presenter.AysncOrder(OrderInput, this.FindForm());
            }
        }

        private void GetRivalInfo()
        {
            // Rival and contact numbers always come from the selector; a contact found in the
            // cache supplies linkman and phone, otherwise both are cleared.
            OrderInput.TradeRivalNo = rivalSelect1.TradeRivalNo;
            OrderInput.ContactId = rivalSelect1.LinkManNo;
            ITradeRivalLinkmanCache tradeRivalLinkmanCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRivalLinkman.GetPK(rivalSelect1.LinkManNo, true);
            if (tradeRivalLinkmanCache != null)
            {
                OrderInput.Linkman = tradeRivalLinkmanCache.Linkman;
                OrderInput.PhoneNo = tradeRivalLinkmanCache.PhoneNo;
                return;
            }

            OrderInput.Linkman = "";
            OrderInput.PhoneNo = "";
        }





        #endregion

        #region 接口

        #region IFixedIncomeInsOrderView成员

        void IFixedIncomeInsOrderView.SpotException(Exception exception)
       {
           // Presenter callbacks may arrive after the panel is closed, so each exits once the
           // control is disposed or disposing.
           if (IsDisposed || Disposing)
           {
               return;
           }

           OMsgBoxUtility.ShowException(FindForm(), exception, Properties.Resources.FixedTrade);
        }

        void IFixedIncomeInsOrderView.ResetOrderPanel(OrderReturnEntity resultOuts)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            // Only a successful order records the seat and opponent code and clears the panel; a
            // failed one keeps the inputs for another try.
            if (resultOuts.Succes)
            {
                saveOpponentRecord();
                Reset();
            }
            if (FormCloseEvent != null)
            {
                FormCloseEvent();
            }
        }

        void IFixedIncomeInsOrderView.RecoverBtnOrder()
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            btn_order.Enabled = true;
            btn_reset.Enabled = true;

        }

        /// <summary>
        /// Moves to the UI thread with BeginInvoke when called from elsewhere, so the caller does
        /// not wait for the message box.
        /// </summary>
        public void FailHandle(Exception ex)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }

            OMsgBoxUtility.ShowException(FindForm(), ex);
        }

        /// <summary>
        /// Uses a blocking Invoke off the UI thread because the presenter needs the user's answer.
        /// The warning text is the ErrorInfo of the first entrust detail. Yes returns true; No
        /// re-enables the buttons, since no order follows, and returns false.
        /// </summary>
        public bool AvailableWarning(LSOUTPUT_固定收益_固收交易成交确认 args)
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<LSOUTPUT_固定收益_固收交易成交确认, bool>(AvailableWarning), args);
            }
            string title = HSConstants.SoftTitle;
            string tips = args.JyOexchangebizEntrustdetail[0].ErrorInfo;

            if (OMsgBoxUtility.ShowConfirmYesNo(FindForm(), title, FocusedMessageBoxButton.No, true, tips))
            {

                return true;
            }
            else
            {
                btn_order.Enabled = true;
                btn_reset.Enabled = true;

                return false;
            }
        }

        #endregion

        #endregion

        private void txtRivalSeat_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Rejects a blank rival seat; whitespace alone counts as blank.
            if (string.IsNullOrWhiteSpace(this.txtRivalSeat.Value))
            {
                e.Result = false;
                e.ErrorMessage = Resources.RivalSeatCanntBeNull;
            }
        }

        private void txtEngagedNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtEngagedNo.Value))
            {
                e.Result = false;
                e.ErrorMessage = Resources.EngagedNoCannotBeNull;
            }
        }

        private void txtOpponentCode_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtOpponentCode.Value))
            {
                e.Result = false;
                e.ErrorMessage = Resources.OpponentCannotBeNull;
            }
        }

        private void txtDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {

        }

        private void insStock_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Passes only when the bond combo holds a selected stock cache entry.
            if (this.insStock.SelectedStockCache == null)
            {
                e.Result = false;
                e.ErrorMessage = Resources.StockCodeCannotBeNull;
            }
        }

        private void insDirction_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Unlike the text checks, this one uses IsNullOrEmpty, so a value of spaces passes.
            if (string.IsNullOrEmpty(this.insDirction.Value))
            {
                e.Result = false;
                e.ErrorMessage = Resources.EntrustDirectionCannotBeNull;
            }
        }

        /// <summary>
        /// Checks run in sequence and a later failure overwrites the earlier message, so a
        /// non-positive price in direction 3 or 4 can report the direction message instead.
        /// </summary>
        private void insPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (insPrice.Value <= 0)
            {
                e.Result = false;
                e.ErrorMessage = Resources.PriceCannotBeZero;
            }
            // A buy (direction 3) may not exceed the instruction price in _insPrice, and a sale
            // (direction 4) may not go below it.
            if (insDirction.Value == 3.ToString()
                && insPrice.Value > Convert.ToDecimal(_insPrice))
            {
                e.Result = false;
                e.ErrorMessage = Resources.PriceCannotUpInsPrice;
            }
            if (insDirction.Value == 4.ToString()
                && insPrice.Value < Convert.ToDecimal(_insPrice))
            {
                e.Result = false;
                e.ErrorMessage = Resources.PriceCannotDownInsPrice;
            }
        }

        private void nudnum_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A zero quantity fails here; the designer's PositiveInteger range covers negatives.
            if (nudnum.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = Resources.DealNumCannotBeZero;
            }
            // Only the first entry for insId is checked; the quantity may not exceed InsAmount
            // minus DealAmount, and a missing entry also fails, overwriting any zero-quantity
            // message.
            IEquityInsStockCache equityInsStockCache = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityInsStock.Get1(insId).FirstOrDefault();
            if (equityInsStockCache == null
                || nudnum.Value > Convert.ToDecimal(equityInsStockCache.InsAmount - equityInsStockCache.DealAmount))
            {
                e.Result = false;
                e.ErrorMessage = Resources.EntrustAmountUpRemainAmount;
            }
           
        }
    }
}
