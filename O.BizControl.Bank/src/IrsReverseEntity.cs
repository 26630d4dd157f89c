/*
 * Presents one interest-rate-exchange cache record as a read-only grid row: each browsable
 * property reads a field from CacheItem, and the attributes set column caption, width, number mask
 * or dictionary lookup. SetValue fetches the contra-detail records that share this row's deal
 * number, and ContraAmount totals them. It reads DealNo from CacheItem, so CacheItem must be set
 * before SetValue runs. When the exchange type is '1', the owner leg fills the fixed-rate columns
 * and the rival leg the floating ones; any other type swaps them. Money is divided by 10000 for
 * the 万元 columns, and rates are multiplied by 100 (percent) or 10000 (BPS).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizControl.GridControls;
using Utils = O.Common.Public.Utils;

namespace O.BizControl.Bank
{
	/// <summary>
	/// Row model over IOntheWayRateExchangeCache; everything except the contra list is computed on
	/// each get, so values follow the current CacheItem.
	/// </summary>
	public class IrsReverseEntity : CacheViewModel<IOntheWayRateExchangeCache>
	{
        /// <summary>
        /// Contra-detail records for this deal, filled by SetValue; ContraAmount sums them and
        /// RateExchangeContraCahces returns this same list.
        /// </summary>
        private List<IRateExchangeContraDetailCache> rateExchangeContraCaches;

        /// <summary>
        /// Starting with an empty list keeps ContraAmount at 0 until SetValue loads the real
        /// records.
        /// </summary>
        public IrsReverseEntity()
        {
            this.rateExchangeContraCaches = new List<IRateExchangeContraDetailCache>();
        }

        /// <summary>
        /// Replaces the contra list with the reader's matches for DealNo; call again if CacheItem
        /// changes to another deal, or the total stays tied to the old one.
        /// </summary>
        public override void SetValue()
        {
            // DealNo is CacheItem.RealdealSerialNo, so the lookup key is the deal serial number;
            // this reader comes from the FixCache namespace, not the Cache one used for trade
            // rivals.
            this.rateExchangeContraCaches = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>()
                .RateExchangeContraDetail.Get1(this.DealNo);
        }

        /// <summary>
        /// 成交日期
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        [DisplayName("成交日期")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int DealDate
        {
            // The deal date column shows CacheItem.ConfirmDate; the "0000/00/00" mask turns an
            // eight-digit integer into slash-separated year, month and day.
            get { return this.CacheItem.ConfirmDate; }
        }

		/// <summary>
        /// 成交编号
        /// </summary>
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [DisplayName("成交编号")]
        [Browsable(true)]
        public int DealNo
        {
            // The deal number column is the deal serial number, the same key SetValue uses to find
            // contra records.
            get { return this.CacheItem.RealdealSerialNo; }
        }

        [DisplayName("交易对手")]
        [Browsable(true)]
        [ColumnWidth(120)]
        public string TradeRival
        {
            get
            {
                // A positive rival number is looked up by primary key in the Cache reader and its
                // name shown; zero or negative falls back to Utils.Get(60066).
                return (this.CacheItem.TradeRivalNo > 0) ? GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRival.GetPK(this.CacheItem.TradeRivalNo, false).TraderivalName : Utils.Get(60066);
            }
        }

        /// <summary>
        /// 互换类型
        /// </summary>
        [CellDictionary(60066)]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("互换类型")]
        public Char RateExchangeType
        {
            get { return this.CacheItem.RateexchangeType; }
        }

        /// <summary>
        /// 名义本金
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "{0:N4}", RoundMode.RoundDown)]
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("名义本金(万元)")]
        [ColumnFont(true)]
        public double NotionalPrincipalBalance
        {
            // Stored principal is divided by 10000 for the 万元 column, e.g. 25,000,000 becomes
            // 2500.0000 under the N4 mask.
            get { return this.CacheItem.NotionalPrincipalBalance / 10000; }
        }

        [DisplayName("起息日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int NextCalDate
        {
            // The 起息日 column reads CacheItem.NextCalDate, not a separate start-date field.
            get { return this.CacheItem.NextCalDate; }
        }

        [Browsable(true)]
        [DisplayName("到期日")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        public int ExpireDate
        {
            get { return this.CacheItem.ExpireDate; }
        }

        [DisplayName("固定利率(%)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "{0:N4}", RoundMode.RoundDown)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public double FixRate
        {
            get
            {
                // Type '1' takes the fixed rate from the owner leg, otherwise from the rival leg;
                // the stored fraction is turned into percent, e.g. 0.0325 × 100 = 3.25.
                if (this.CacheItem.RateexchangeType == '1')
                {
                    return this.CacheItem.OwnerRate * 100;
                }
                else
                {
                    return this.CacheItem.RivalRate * 100;
                }
            }
        }

        [Browsable(true)]
        [CellDictionary(60067)]
        [ColumnWidth(80)]
        [DisplayName("固定利率支付频率")]
        public string FixRatePayPeriod
        {
            get
            {
                // Uses the same leg choice as FixRate, so the fixed-rate columns always describe
                // one leg: owner pay period for '1', rival otherwise.
                if (this.CacheItem.RateexchangeType == '1')
                {
                    return this.CacheItem.IrsOwnerPayPeriod;
                }
                else
                {
                    return this.CacheItem.IrsRivalPayPeriod;
                }
            }
        }

        [DisplayName("固定利率计息基准")]
        [CellDictionary(40362)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public Char FixRateDayType
        {
            get
            {
                // The fixed leg's day-count type, chosen by the same '1' test as FixRate.
                if (this.CacheItem.RateexchangeType == '1')
                {
                    return this.CacheItem.OwnerDaytype;
                }
                else
                {
                    return this.CacheItem.RivalDaytype;
                }
            }
        }

        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("浮动利率(BPS)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "{0:N4}", RoundMode.RoundDown)]
        [ColumnFont(true)]
        public double FloatRate
        {
            get
            {
                // The floating leg is the opposite of the fixed leg, and its stored fraction is
                // shown in basis points, e.g. 0.0015 × 10000 = 15.
                if (this.CacheItem.RateexchangeType == '1')
                {
                    return this.CacheItem.RivalRate * 10000;
                }
                else
                {
                    return this.CacheItem.OwnerRate * 10000;
                }
            }
        }

        [Browsable(true)]
        [CellDictionary(60067)]
        [ColumnWidth(80)]
        [DisplayName("浮动利率支付频率")]
        public string FloatRatePayPeriod
        {
            get
            {
                // Floating frequency reads the RatePeriod fields, while FixRatePayPeriod reads the
                // PayPeriod fields; the leg is chosen by the same '1' test as FloatRate.
                if (this.CacheItem.RateexchangeType == '1')
                {
                    return this.CacheItem.IrsRivalRatePeriod;
                }
                else
                {
                    return this.CacheItem.IrsOwnerRatePeriod;
                }
            }
        }

        [DisplayName("浮动利率计息基准")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellDictionary(40362)]
        public Char FloatRateDayType
        {
            get
            {
                // Day-count type of the floating leg: rival for '1', owner otherwise, so it
                // mirrors FixRateDayType.
                if (this.CacheItem.RateexchangeType == '1')
                {
                    return this.CacheItem.RivalDaytype;
                }
                else
                {
                    return this.CacheItem.OwnerDaytype;
                }
            }
        }

        //期限
        [ColumnWidth(80)]
        [DisplayName("期限")]
        [Browsable(true)]
        public string IrsLimitTime
        {
            // The term is passed through as stored, with no formatting.
            get { return this.CacheItem.IrsLimitTime; }
        }

       /// <summary>
       /// 已冲销金额 
       /// </summary>
        [ColumnWidth(80)]
        [DisplayName("已冲销金额(万元)")]
        [ColumnFont(true)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "{0:N4}", RoundMode.RoundDown)]

        public double ContraAmount
        {
            get
            {
                // Null or empty contra data yields 0, so rows whose SetValue found nothing still
                // show a number.
                if (this.RateExchangeContraCahces == null || this.RateExchangeContraCahces.Count <= 0)
                {
                    return 0D;
                }
                // Sums IrsContrabalance over every contra record, e.g. 10,000,000 + 5,000,000 =
                // 15,000,000.
                double rs = 0;
                foreach (IRateExchangeContraDetailCache item in this.RateExchangeContraCahces)
                {
                    rs += item.IrsContrabalance;

                }
                // The total is scaled to 万元 like the principal columns, so the example above shows
                // as 1500.0000.
                return rs  /10000 ;
            }
        }

        //首期起息日
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("首期起息日")]
        public int IrsFisrtValueDate
        {
            // The first value date comes from IrsFirstBeginDate and uses the same date mask.
            get { return this.CacheItem.IrsFirstBeginDate; }
        }
        //本方利率
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "{0:N4}", RoundMode.RoundDown)]
        [DisplayName("本方利率/利差")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        public double OwnerRate
        {
            get 
            {
                // For type '1' the owner leg is fixed and is shown as percent (0.03 → 3);
                // otherwise it is a floating rate or spread, shown in BPS (0.0005 → 5).
                if ((char)RateExchangeType == '1')
                {
                    return this.CacheItem.OwnerRate * 100;
                }
                else
                {
                    return this.CacheItem.OwnerRate * 10000;
                }
            }
        }
        //本方计息方法
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("本方计息方法")]
        [CellDictionary(60608)]
        public Char OwnerCalcMethod
        {
            // This and the following owner-leg columns return the raw cache code; the
            // CellDictionary number attached to each one turns the code into display text.
            get { return this.CacheItem.OwnerCalcMethod; }
        }
        //本方利率类型
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("本方利率类型")]
        [CellDictionary(40403)]
        public Char OwnerRateType
        {
            get { return this.CacheItem.OwnerRateType; }
        }
        //本方首次利率确定日
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("本方首次利率确定日")]
        public int OwnerFirstRateDate
        {
            // The owner first rate-fixing date uses the same date mask.
            get { return this.CacheItem.OwnerFirstRateDate; }
        }
        //本方首期定期支付日
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("本方首期定期支付日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        public int OwnerFirstPayDate
        {
            get { return this.CacheItem.OwnerFirstPayDate; }
        }
        //本方计息天数调整
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("本方计息天数调整")]
        [CellDictionary(60609)]
        public Char OwnerCalcDaysType
        {
            get { return this.CacheItem.OwnerCalcDaysType; }
        }
        //本方支付日调整
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("本方支付日调整")]
        [CellDictionary(60610)]
        public Char OwnerPayDateType
        {
            get { return this.CacheItem.OwnerPayDateType; }
        }
        //对手方利率
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "{0:N4}", RoundMode.RoundDown)]
        [DisplayName("对手方利率/利差")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        public double RivalRate
        {
            get
            {
                // Mirror of OwnerRate: for type '1' the rival leg is floating and shown in BPS,
                // otherwise it is fixed and shown in percent.
                if ((char)RateExchangeType == '1')
                {
                    return this.CacheItem.RivalRate * 10000;
                }
                else
                {
                    return this.CacheItem.RivalRate * 100;
                }
            }
        }
        //对手方计息方法
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("对手方计息方法")]
        [CellDictionary(60608)]
        public char RivalCalcMethod
        {
            // This and the following rival-leg columns reuse the owner-side dictionaries, so both
            // legs decode their codes the same way.
            get { return this.CacheItem.RivalCalcMethod; }
        }
        //对手方利率类型
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("对手方利率类型")]
        [CellDictionary(40403)]
        public Char RivalRateType
        {
            get { return this.CacheItem.RivalRateType; }
        }
        //对手方首次利率确定日
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("对手方首次利率确定日")]
        public int RivalFirstRateDate
        {
            // The rival first rate-fixing date uses the same date mask.
            get { return this.CacheItem.RivalFirstRateDate; }
        }
        //对手方首期定期支付日
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "0000/00/00", RoundMode.RoundDown)]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("对手方首期定期支付日")]
        public int RivalFirstPayDate
        {
            get { return this.CacheItem.RivalFirstPayDate; }
        }
        //对手方计息天数调整
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("对手方计息天数调整")]
        [CellDictionary(60609)]
        public Char RivalCalcDaysType
        {
            get { return this.CacheItem.RivalCalcDaysType; }
        }
        //对手方支付日调整
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("对手方支付日调整")]
        [CellDictionary(60610)]
        public Char RivalPayDateType
        {
            get { return this.CacheItem.RivalPayDateType; }
        }
        [DisplayName("原始名义本金(万元)")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.通用数字显示, "{0:N4}", RoundMode.RoundDown)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        public double InitNotionalBalance
        {
            // The original principal, unlike NotionalPrincipalBalance, comes from
            // IrsOriginalBalance and is also divided by 10000 into 万元.
            get { return this.CacheItem.IrsOriginalBalance / 10000; }
        }
        [DisplayName("合约状态")]
        [ColumnWidth(80)]
        [CellDictionary(60611)]
        [Browsable(true)]
        public Char ContraStatus
        {
            // The contract status code is decoded through dictionary 60611.
            get { return this.CacheItem.IrsContraStatus; }
        }

        /// <summary>
        /// The cell holds the fund id, and CellTranslate shows the FundName from IFundCacheTable in
        /// its place.
        /// </summary>
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [ColumnWidth(120)]
        [Browsable(true)]
        [DisplayName("产品")]
        public int FundId
        {
            get { return this.CacheItem.FundId; }
        }
   
        /// <summary>
        /// The asset id is shown as AssetName through IAssetCacheTable.
        /// </summary>
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [DisplayName("单元")]
        [ColumnWidth(120)]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        public int AssetId
        {
            get { return this.CacheItem.AssetId; }
        }
     
        /// <summary>
        /// The combination id is shown as CombiName through ICombiCacheTable.
        /// </summary>
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合")]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnWidth(120)]
        public int CombiId
        {
            get { return this.CacheItem.CombiId; }
        }

        /// <summary>
        /// 冲销详细表
        /// </summary>
        [Browsable(false)]
        public List<IRateExchangeContraDetailCache> RateExchangeContraCahces
        {
            // Returns the stored list itself rather than a copy; Browsable(false) keeps it out of
            // the grid's columns.
            get { return this.rateExchangeContraCaches; }
        }
    }
}
