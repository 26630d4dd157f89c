/*
 * Wraps one IRateExchangeContraDetailCache record, taken from CacheItem, as a row of read-only
 * grid columns; the attributes on each property set its caption, width, format and visibility.
 * Most columns pass record fields straight through. The balances are divided by 10000 to show in
 * ten-thousands, and the contra ratio is worked out from those scaled values. The counterpart and
 * operator names are looked up through the IClientCacheReader obtained from GContext. SetValue is
 * an empty override, so nothing is written back to the record.
 */
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizCommon.Cache;
using O.Common.Public;
using O.Common.Skin.Resource;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using System.ComponentModel;

namespace O.BizControl.Bank
{
    public class IrsReverseDetailEntity : O.BizControl.GridControls.CacheViewModel<O.BizCommon.FixCache.IRateExchangeContraDetailCache>
    {
        /// <summary>
        /// Holds the counterpart looked up by IrsContraRival. It is fetched again on any read where
        /// it is still null or IsNull() reports an empty entry.
        /// </summary>
        private O.BizCommon.Cache.ITradeRivalCache irsContraRival;

        /// <summary>
        /// 确认日期
        /// </summary>
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomizeNumeric, "0000/00/00")]
        [DisplayName("确认日期")]
        [Browsable(true)]
        public int ConfirmDate
        {
            // The value is an integer date. The "0000/00/00" mask splits an eight-digit number
            // into slash-separated groups for display.
            get { return this.CacheItem.BusinessDate; }
        }

        /// <summary>
        /// 成交编号
        /// </summary>
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public int DealConfirmNo
        {
            get { return this.CacheItem.RealdealSerialNo; }
        }

        /// <summary>
        /// 冲销对手--简称
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("冲销对手")]
        [Browsable(true)]
        public string IrsContraRivalName
        {
            get
            {
                // A counterpart that was not found, or an empty cache entry, shows as a blank cell
                // instead of raising an error.
                if (IrsContraRival == null || IrsContraRival.IsNull())
                {
                    return "";
                }
                // A blank or whitespace-only name is also turned into an empty string.
                if (string.IsNullOrWhiteSpace(IrsContraRival.TraderivalName))
                {
                    return "";
                }
                return IrsContraRival.TraderivalName;
            }
        }

        /// <summary>
        /// 冲销对手缓存
        /// </summary>
        [DisplayName("冲销对手缓存")]
        [Browsable(false)]
        [ColumnWidth(80)]
        public ITradeRivalCache IrsContraRival
        {
            get
            {
                if (irsContraRival == null || irsContraRival.IsNull())
                {
                    // Looks the counterpart up by the record's IrsContraRivalid. An empty result
                    // is not kept as final, so the next read tries again.
                    irsContraRival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(CacheItem.IrsContraRivalid, false);
                }
                return irsContraRival;
            }
        }

        /// <summary>
        /// 互换类型
        /// </summary>
        [DisplayName("互换类型")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(60066)]
        public char ExchangeType
        {
            get { return this.CacheItem.RateexchangeType; }
        }

        /// <summary>
        /// 冲销金额
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomizeNumeric, "{0:N4}")]
        [DisplayName("冲销金额(万元)")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public double ContraAmount
        {
            // Scales the raw balance into ten-thousands for the "(万元)" column. For example,
            // 1,250,000 becomes 125, shown as 125.0000 by the {0:N4} format.
            get { return CacheItem.IrsContrabalance/10000d; }
        }

        /// <summary>
        /// 剩余金额
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomizeNumeric, "{0:N4}")]
        [DisplayName("剩余金额(万元)")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [Browsable(true)]
        public double ContraRemainAmout
        {
            get { return CacheItem.IrsContraRemainBalance / 10000d; }
        }
        /// <summary>
        /// 原始金额
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomizeNumeric, "{0:N4}")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [DisplayName("原始金额(万元)")]
        [Browsable(true)]
        public double OriginalAmout
        {
            get { return CacheItem.IrsOriginalBalance/10000d; }
        }

        /// <summary>
        /// 冲销比例
        /// </summary>
        [DisplayName("冲销比例")]
        [ColumnProgressBar(true, 0, 100)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public double ContraRate
        {
            get
            {
                double rate = 0;
                // Divides the scaled contra amount by the scaled original amount and rounds to two
                // decimals. The scaling cancels out, so the ratio equals raw contra over raw
                // original. For example, 30 over 120 gives 0.25.
                rate = NumberHelper.DoubleDivision(ContraAmount, OriginalAmout, 2, RoundMode.Round);
                // A positive contra amount that rounds to 0.00 is raised to 0.01. For example, 0.4
                // over 120 is about 0.0033, which would round to 0.00 but is shown as 1 instead of
                // 0.
                if (rate < 0.01 && ContraAmount > 0)
                {
                    rate = 0.01;
                }
                // Turns the fraction into a whole percentage for the 0–100 progress bar: 0.25
                // becomes 25. The int cast drops any fractional part.
                return (int)(rate * 100);
            }
        }

        /// <summary>
        /// 提交日期
        /// </summary>
        [DisplayName("提交日期")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomizeNumeric, "0000/00/00")]
        [Browsable(true)]
        public int SubmitDate
        {
            get { return this.CacheItem.MortgageDate; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        [Browsable(false)]
        [DisplayName("操作员")]
        [ColumnWidth(80)]
        public int OperatorNo
        {
            get
            {
                // The number comes from the current application session and not from the record,
                // so every row reports the logged-in operator.
                return GContext.Get<IAppSession>().OperatorNo;
            }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("操作员")]
        [Browsable(true)]
        public string OprtateName
        {
            get
            {
                // The operator is looked up anew on every read; unlike the counterpart, the result
                // is not cached in a field.
                IOperatorCache aOperator = GContext.Get<IClientCacheReader>().Operator.GetPK(OperatorNo, false);

                // A missing or empty operator entry gives a blank name.
                if (aOperator == null || aOperator.IsNull())
                {
                    return "";
                }

                return aOperator.OperatorName;
            }
        }

        /// <summary>
        /// 冲销状态
        /// </summary>
        [DisplayName("冲销状态")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(60132)]
        public char IrsContraStatus
        {
            get { return this.CacheItem.IrsContraStatus; }
        }

        /// <summary>
        /// 产品
        /// </summary>
        [DisplayName("产品")]
        [ColumnWidth(120)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        public int FundId
        {
            // Only the id is returned; the CellTranslate attribute names IFundCacheTable and its
            // FundName column for this cell.
            get { return this.CacheItem.FundId; }
        }

        /// <summary>
        /// 单元
        /// </summary>
        [DisplayName("单元")]
        [ColumnWidth(120)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        public int AssetId
        {
            // As with FundId, the attribute names AssetName in IAssetCacheTable as the text for
            // this id.
            get { return this.CacheItem.AssetId; }
        }

        /// <summary>
        /// 投资组合
        /// </summary>
        [DisplayName("组合")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(120)]
        [Browsable(true)]
        public int CombiId
        {
            // Shows the combination id with a CellTranslate attribute naming CombiName in
            // ICombiCacheTable.
            get { return this.CacheItem.CombiId; }
        }

        /// <summary>
        /// 设置缓存的值
        /// </summary>
        public override void SetValue()
        {

        }
    }
}
