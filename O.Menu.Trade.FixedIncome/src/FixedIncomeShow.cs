/*
 * Shows a position summary for one instrument: held, sellable and buyable quantities, available
 * cash and cost price. SetData stores the event arguments, works out a per-unit full price, resets
 * every box to a zero text and refreshes; SetPrice recomputes that price from a new quote and
 * refreshes again. RefreshData reads the position and available-cash caches and overwrites the
 * boxes it has data for. Until SetData has run, SetPrice and RefreshData return without doing
 * anything.
 */
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using O.Menu.Trade.FixedIncome.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    [ToolboxItem(true)]
    public partial class FixedIncomeShow : OUserControl
    {
        private InsDoubleClickEventArgs args;
        private Service _dbService;
        /// <summary>
        /// Per-unit full price used as the divisor for the buyable quantity; when it is zero or
        /// below, the buyable box shows the zero text.
        /// </summary>
        private double _totalPrice;

        public FixedIncomeShow()
        {
            _dbService = new Service();
            InitializeComponent();
            FormHelper.IsDesignMode();
        }

        public void SetData(InsDoubleClickEventArgs input)
        {
            this.args = input;
            // The price is computed before RefreshData so the buyable quantity uses the new
            // instrument's price.
            _totalPrice = getTotalPrice(args.StockCode, args.MarketNo, args.ClearSpeed, args.InsPrice);
            // All boxes are reset first because RefreshData only overwrites them when the caches
            // return data, so values from a previous instrument would otherwise remain. The up and
            // down price boxes are set only here.
            this.lblCurrentAmount.Value = Resources.String_0张;
            this.lblSellAmount.Value = Resources.String_0张;
            this.lblBuyAmount.Value = Resources.String_0张;
            this.lblUsedAmount.Value = Resources.String_0元;
            this.lblCostPrice.Value = Resources.String_0元;
            this.lblUpPrice.Value = Resources.String_0元;
            this.lblDownPrice.Value = Resources.String_0元;
            this.RefreshData();
        }

        /// <summary>
        /// 设置当前价格
        /// </summary>
        /// <param name="price"></param>
        public void SetPrice(double price)
        {
            if (args == null)
                return;
            _totalPrice = getTotalPrice(args.StockCode, args.MarketNo, args.ClearSpeed, price);
            this.RefreshData();
        }

        [AutoRunGroup(AutoRunGroup.Group_Level_2)]
        public void RefreshData()
        {
            if (args == null)
            {
                return;
            }

            List<ISpotPositionCache> spotpositionList = GContext.Get<IClientCacheReader>().SpotPosition.Get2(args.AssetId, args.StockCode, args.MarketNo);
            // Only the first cached position row is shown; with no rows, the quantity and cost
            // boxes keep their current text.
            if (spotpositionList.Count > 0)
            {
                this.lblCurrentAmount.Value = spotpositionList.First().CurrentAmount.ToString("n0") + "张";
                this.lblSellAmount.Value = spotpositionList.First().EnableAmount.ToString("n0") + "张";
                // A holding of zero or less skips the division and shows the zero text.
                if (spotpositionList.First().CurrentAmount <= 0)
                {
                    this.lblCostPrice.Value = Resources.String_0元;
                }
                else
                {
                    // Cost per unit is (real cost + interest cost) / current amount, rounded to 3
                    // places; for example (100000 + 500) / 1000 gives "100.500元".
                    double cost = NumberHelper.DoubleDivision((spotpositionList.First().OriginalRealCost + spotpositionList.First().OriginalInterestCost), spotpositionList.First().CurrentAmount, 3, RoundMode.Round);
                    this.lblCostPrice.Value = cost.ToString("n3") + "元";
                }
            }

            IShszTradeAvailCache shszTradeAvail = GContext.Get<IClientCacheReader>().ShszTradeAvail.GetPK(args.FundId, args.AssetId, false);
            if (shszTradeAvail != null)
            {
                this.lblUsedAmount.Value = string.Format(Resources.String_可用金额, shszTradeAvail.T1CashAvailableValue.ToString("n0")) + "元";
                // Cash divided by full price, truncated to whole units: 100000 / 101.2 = 988.14,
                // shown as "988张".
                this.lblBuyAmount.Value = _totalPrice > 0 ? NumberHelper.DoubleDivision(shszTradeAvail.T1CashAvailableValue, _totalPrice, 0, RoundMode.Truncate).ToString("n0") + "张" : Resources.String_0张;
            }
        }

        /// <summary>
        /// 获取全价
        /// </summary>
        /// <param name="stockCode"></param>
        /// <param name="curPrice"></param>
        /// <returns></returns>
        private double getTotalPrice(string stockCode, int marketNo, int clearSpeed, double curPrice)
        {
            double totalPrice = 0.0;
            IFixedBondCache bond = GContext.Get<IClientCacheReader>().FixedBond.GetPK(stockCode, marketNo, true);
            if (bond != null)
            {
                // For net-price trading the accrued interest is added to the quote; otherwise the
                // quote itself is the full price, as it is when the bond is not in the cache.
                if (bond.IsNetPriceTrade)
                {
                    double t1Insert = 0.0;
                    // A clear speed of 0 uses the bond's cached interest; any other value asks the
                    // service for the interest as of the trade date after the Shanghai business
                    // date.
                    if (clearSpeed == 0)
                    {
                        t1Insert = bond.BondInterest;
                    }
                    else
                    {
                        int todayDate = GContext.Get<IAppSession>().BizDate.ShBizDate;
                        int nextTradeDate = this._dbService.GetNextTradeDate(todayDate, 1);
                        t1Insert = this.getT1Insert(stockCode, marketNo, nextTradeDate);
                    }
                    totalPrice = curPrice + t1Insert;
                }
                else
                {
                    totalPrice = curPrice;
                }
            }
            else
            {
                totalPrice = curPrice;
            }

            return totalPrice;
        }

        /// <summary>
        /// 获取到下个交易日的偷利
        /// 没有缓存,从数据库获取
        /// </summary>
        /// <param name="stockCode"></param>
        /// <param name="marketNo"></param>
        /// <param name="tradeDate"></param>
        /// <returns></returns>
        private double getT1Insert(string stockCode, int marketNo, int tradeDate)
        {
            try
            {
                return this._dbService.GetAssureInterest(stockCode, marketNo, tradeDate);
            }
            catch (Exception ex)
            {
                // On failure the error is shown and interest falls back to 0, so the full price
                // equals the quote.
                OMsgBoxUtility.ShowException(this.FindForm(), ex, false);
                return 0.0;
            }

        }

    }
}
