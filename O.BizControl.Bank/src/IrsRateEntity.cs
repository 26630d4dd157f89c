/*
 * Shows one interest-rate-swap deal from an IOntheWayRateExchangeCache as a grid row, with
 * attributes on each property setting header, width, format and value translation. Most columns
 * read the inherited CacheItem directly. TradeRival looks up a name in the client cache, RateType
 * and FixRate choose a leg by RateExchangeType, and the interest columns are worked out from the
 * pay and receive amounts. SetValue loads the deal's cash-flow records by DealNo, and SettleStatus
 * checks that list against the business date, so SettleStatus reflects those flows only after
 * SetValue has run.
 */
namespace O.BizControl.Bank
{
    using DevExpress.Data;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using O.BizCommon.Cache;
    using O.BizCommon.FixCache;
    using O.BizControl.GridControls;
    using O.Common.GlobalContext;
    using O.Common.Public;
    using O.Common.Skin;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class IrsRateEntity : CacheViewModel<IOntheWayRateExchangeCache>
    {
        /// <summary>
        /// Cash flows for this deal; the list is empty until SetValue fills it and is replaced, not
        /// merged, on each call.
        /// </summary>
        private List<IRateExchangeCashFlowCache> irsCashFlowCaches;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IrsRateEntity()
        {
            // Starting with an empty list lets SettleStatus run before SetValue: FindAll finds
            // nothing and the status comes out as '1'.
            this.irsCashFlowCaches = new List<IRateExchangeCashFlowCache>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetValue()
        {
            // Reads through the FixCache reader, not the Cache reader of the same interface name
            // that TradeRival uses. The key is DealNo, which is the cache item's RealdealSerialNo.
            this.irsCashFlowCaches = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().RateExchangeCashFlow.Get1(this.DealNo);
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT), DisplayName("结算日期"), Browsable(true), ColumnWidth(80)]
        public int SettleDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This column shows the cache item's NextCalDate.
                return base.CacheItem.NextCalDate;
            }
        }

        [Browsable(true), DisplayName("交易对手"), ColumnWidth(120)]
        public string TradeRival
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A TradeRivalNo of zero or below means there is nothing to look up, so the column
                // shows an empty string and the cache is not called.
                if (base.CacheItem.TradeRivalNo > 0)
                {
                    return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRival.GetPK(base.CacheItem.TradeRivalNo, false).TraderivalName;
                }
                return "";
            }
        }

        [DisplayName("交易编号"), ColumnWidth(80), ColumnFont(true), Browsable(true)]
        public int DealNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.RealdealSerialNo;
            }
        }

        [Browsable(true), DisplayName("交易日期"), CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT), ColumnWidth(80)]
        public int TradeDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.BusinessDate;
            }
        }

        [Browsable(true), DisplayName("结算状态"), ColumnWidth(80)]
        public char SettleStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                List<IRateExchangeCashFlowCache> list;
                // Only flows whose SettleDate is on or before the date returned by GetBizDate(5)
                // count; later flows are ignored.
                int businessDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);
                list = this.IrsCashFlowCaches.FindAll(p => p.SettleDate <= businessDate);
                // No due flows gives '1', the same result as when every due flow has a
                // DeliverStatus other than '0'.
                if (list.Count <= 0)
                {
                    return '1';
                }
                // One due flow with DeliverStatus '0' is enough: three due flows with statuses
                // '1', '0' and '1' give '0'.
                if (list.Exists(p => p.DeliverStatus == '0'))
                {
                    return '0';
                }
                return '1';
            }
        }

        [Browsable(true), DisplayName("互换类型"), CellDictionary(60066, new string[0], new string[0]), ColumnWidth(80)]
        public char RateExchangeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.RateexchangeType;
            }
        }

        [DisplayName("互换基准"), CellDictionary(40403, new string[0], new string[0]), ColumnWidth(80), Browsable(true)]
        public char RateType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // When RateExchangeType is '1', the benchmark comes from the rival leg, otherwise
                // from the owner leg. FixRate uses the opposite leg, so the two columns describe
                // different sides of the swap.
                if (this.RateExchangeType == '1')
                {
                    return base.CacheItem.RivalRateType;
                }
                return base.CacheItem.OwnerRateType;
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N4}", RoundMode.DEFAULT), ColumnFont(true), Browsable(true), DisplayName("固定利率(%)"), ColumnWidth(80)]
        public double FixRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.RateExchangeType == '1')
                {
                    // Rates are stored as fractions, so an OwnerRate of 0.028 shows as 2.8000.
                    return (base.CacheItem.OwnerRate * 100d);
                }
                return (base.CacheItem.RivalRate * 100d);
            }
        }

        [ColumnWidth(80), Browsable(true), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N4}", RoundMode.DEFAULT), DisplayName("名义本金(万元)")]
        public double NotionalPrincipalBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Dividing by ten thousand matches the header's unit of ten-thousand yuan:
                // 50,000,000 becomes 5000.0000.
                return (base.CacheItem.NotionalPrincipalBalance / 10000d);
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT), Browsable(true), ColumnWidth(80), DisplayName("起息日")]
        public int IrsFirstBeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.IrsFirstBeginDate;
            }
        }

        [DisplayName("到期日"), CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT), Browsable(true), ColumnWidth(80)]
        public int ExpireDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.ExpireDate;
            }
        }

        [ColumnWidth(80), Browsable(true), DisplayName("期限"), CellDictionary(60116, new string[0], new string[0])]
        public string IrsLimitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.IrsLimitTime;
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N2}", RoundMode.DEFAULT), ColumnWidth(80), Browsable(true), ColumnFont(true), DisplayName("支付金额(元)")]
        public double IrsPayInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.IrsPayInterest;
            }
        }

        [Browsable(true), CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N2}", RoundMode.DEFAULT), ColumnWidth(80), DisplayName("收取金额(元)"), ColumnFont(true)]
        public double IrsReceiveInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.IrsReceiveInterest;
            }
        }

        [Browsable(true), ColumnWidth(80), DisplayName("净收取金额(元)"), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N2}", RoundMode.DEFAULT)]
        public double IrsCleanReceiveInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Positive when more is received than paid: receiving 1200.50 and paying 800.25
                // gives 400.25, and a negative result means a net payment.
                return (this.IrsReceiveInterest - this.IrsPayInterest);
            }
        }

        [ColumnFont(true), Browsable(true), ColumnWidth(80), DisplayName("实际净收取金额(元)"), CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N2}", RoundMode.DEFAULT)]
        public double IrsCleanReceiveInterestFact
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Uses the same formula and fields as IrsCleanReceiveInterest, so both columns
                // show the same figure.
                return (this.IrsReceiveInterest - this.IrsPayInterest);
            }
        }

        [DisplayName("合约状态"), CellDictionary(60611, new string[0], new string[0]), Browsable(true), ColumnWidth(80)]
        public char IrsContraStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.IrsContraStatus;
            }
        }

        /// <summary>
        /// The column holds the numeric id; the CellTranslate attribute names IFundCacheTable and
        /// its FundName column for the text shown.
        /// </summary>
        [Browsable(true), ColumnWidth(120), DisplayName("产品"), CellTranslate(typeof(IFundCacheTable), "FundName", new string[0], new Type[0])]
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.FundId;
            }
        }

        [DisplayName("单元"), CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[0], new Type[0]), Browsable(true), ColumnWidth(120), ColumnShowSupportComboFloor(false)]
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.AssetId;
            }
        }

        [DisplayName("组合"), ColumnWidth(120), ColumnShowSupportComboFloor(true), Browsable(true), CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[0], new Type[0])]
        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.CombiId;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the grid. It returns the live list, so changes a
        /// caller makes to it also change what SettleStatus sees.
        /// </summary>
        [Browsable(false)]
        public List<IRateExchangeCashFlowCache> IrsCashFlowCaches
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.irsCashFlowCaches;
            }
        }
    }
}
