/*
 * Read-only grid view of an in-transit swap record, the CacheItem supplied by CacheViewModel. Most
 * properties pass a record field straight through. RateType and FixRate pick the owner or rival
 * side based on RateexchangeType. The two principal columns are scaled down by 10000.
 * TraderOperate reads the logged-in operator from the session and the operator cache, not from the
 * record, so every row shows the same name. SetValue is an empty override, so the view holds no
 * copied state.
 */
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl.GridControls.DictionaryBinding;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public class IrsCashFlowTransitEntity : CacheViewModel<IOntheWayRateExchangeCache>
    {
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("交易日期")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "0000/00/00")]
        public int DealDate
        {
            // Shows the record's BusinessDate under the trade date column.
            get { return CacheItem.BusinessDate; }
        }

        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("成交编号")]
        [ColumnWidth(80)]
        public int DealNo
        {
            get { return CacheItem.RealdealSerialNo; }
        }

        [DisplayName("互换类型")]
        [CellDictionary(60066)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public char RateexchangeType
        {
            get { return CacheItem.RateexchangeType; }
        }

        [CellDictionary(40403)]
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("互换基准")]
        public char RateType
        {
            get
            {
                // The benchmark is the floating leg's, the one FixRate does not read: type '1'
                // reads the rival side, and any other value the owner side.
                if (CacheItem.RateexchangeType == '1')
                    return CacheItem.RivalRateType;
                return CacheItem.OwnerRateType;
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N4}")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [DisplayName("固定利率(%)")]
        [Browsable(true)]
        public double FixRate
        {
            get
            {
                // The opposite leg to RateType: type '1' reads the owner rate, and any other type
                // reads the rival rate. Multiplying by 100 turns a fraction into percent, so
                // 0.0275 shows as 2.7500 under the N4 format.
                if (CacheItem.RateexchangeType == '1')
                    return CacheItem.OwnerRate * 100;
                return CacheItem.RivalRate * 100;
            }
        }

        [Browsable(true)]
        [DisplayName("当前名义本金(万元)")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N4}")]
        [ColumnFont(true)]
        public double CurrentBalance
        {
            // Dividing by 10000 rescales the amount to the column's unit. Example: 12,500,000
            // displays as 1,250.0000.
            get { return CacheItem.NotionalPrincipalBalance/10000; }
        }

        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N4}")]
        [DisplayName("原始名义本金(万元)")]
        public double OriginalBalance
        {
            // Same scaling as CurrentBalance, applied to the original principal.
            get { return CacheItem.IrsOriginalBalance/10000; }
        }

        [DisplayName("交易员")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string TraderOperate
        {
            get
            {
                // The operator number comes from the session, so the value is the same for every
                // row in the grid.
                int no = GContext.Get<IAppSession>().OperatorNo;
                var entity = GContext.Get<IClientCacheReader>().Operator.GetPK(no, false);
                // The entity is checked for both a null reference and its own IsNull state. Either
                // one yields "None", as does an operator who is not flagged as a trader.
                if (entity == null || entity.IsNull())
                {
                    return "None";
                }
                return entity.IsTrader ? entity.OperatorName : "None";
            }
        }

        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "0000/00/00")]
        [ColumnWidth(80)]
        [DisplayName("起息日")]
        public int NextCalDate
        {
            get { return CacheItem.NextCalDate; }
        }

        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("到期日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "0000/00/00")]
        public int ExpireDate
        {
            get { return CacheItem.ExpireDate; }
        }

        [Browsable(true)]
        [DisplayName("期限")]
        [ColumnWidth(80)]
        [CellDictionary(60116)]
        public string LimitTime
        {
            // Held as a string rather than a char, but translated through a dictionary like the
            // other coded columns.
            get { return CacheItem.IrsLimitTime; }
        }

        [DisplayName("状态")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(60611)]
        public char IrsContraStatus
        {
            get { return CacheItem.IrsContraStatus; }
        }

        [Browsable(true)]
        [ColumnWidth(120)]
        [DisplayName("产品")]
        [CellTranslateAttribute(typeof(IFundCacheTable), "FundName")]
        public int FundId
        {
            get { return CacheItem.FundId; }
        }

        [ColumnWidth(120)]
        [DisplayName("单元")]
        [Browsable(true)]
        [CellTranslateAttribute(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        [CellTranslateAttribute(typeof(ICombiCacheTable), "CombiName")]
        [DisplayName("组合")]
        [ColumnWidth(120)]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }

        /// <summary>
        /// Empty override. Every property reads CacheItem directly, so there is nothing to copy.
        /// </summary>
        public override void SetValue()
        {
        }
    }
}
