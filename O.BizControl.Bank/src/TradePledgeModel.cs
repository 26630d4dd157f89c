/*
 * Defines grid row models for pledged-bond repo data. Two of them wrap a pledged-bond trade cache
 * item and one wraps a pledged-bond instruction cache item. Each property reads CacheItem whenever
 * it is read, and its attributes set the grid column's header, visibility, width, colours, number
 * format and id-to-name translation. Bond code and name come from a stock cache entry that is
 * looked up lazily by the item's report code and market number. SetValue is empty in all three
 * models, because the cached stock entry is the only stored value.
 */
using System;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.Common.Public;
using O.BizControl.GridControls;
using O.Common.Skin;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 透回成交质押式回购Model实体，一些单元格数据都从此转换
    /// </summary>
    class TradePledgeModel : O.BizControl.GridControls.CacheViewModel<IPledgedBondTradeCache>
    {
        /// <summary>
        /// Holds the stock entry found by StockInfo, so the stock cache is not queried on every
        /// cell read of this row.
        /// </summary>
        private IStockCache localStockCache;

        [DisplayName("证券资料缓存")]
        [Browsable(false)]
        public IStockCache StockInfo
        {
            get
            {
                // Looks the entry up again while it is missing or reports IsNull, so an empty
                // entry is not kept. Once a non-empty entry is found it is reused.
                if (localStockCache == null || ((ICachePersistent)localStockCache).IsNull())
                {
                    localStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(CacheItem.ReportCode, CacheItem.MarketNo, false);
                }
                return localStockCache;
            }
        }

        /// <summary>
        /// Hidden from the grid by Browsable(false) but still readable from code. For trade rows it
        /// returns RealdealSerialNo.
        /// </summary>
        [Browsable(false)]
        [DisplayName("成交序号")]
        public int ConfirmNo
        {
            get { return CacheItem.RealdealSerialNo; }
        }

        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockCodeColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(80, -1, -1, true)]
        public string BondCode
        {
            // Comes from the resolved stock entry, not from CacheItem.ReportCode, as does
            // StockName below.
            get { return StockInfo.ReportCode; }
        }

        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockNameColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(100, -1, -1, true)]
        public string StockName
        {
            get { return StockInfo.StockName; }
        }

        [DisplayName("质押数量(万元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.Round)]
        public double MortgageNumber
        {
            // Worked example: a MortgageAmount of 1234567 gives 12345.67, which the N4 format
            // shows with four decimals as 12,345.6700.
            get { return CacheItem.MortgageAmount / 100d; }
        }

        [DisplayName("质押比例(%)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(85, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}", RoundMode.Round)]
        public double MortgageRatio
        {
            // Passed through unchanged. Of the three models, only this one has a ratio column,
            // shown rounded to two decimals.
            get { return CacheItem.MortgageRatio; }
        }

        /// <summary>
        /// CellTranslate makes the grid show FundName from IFundCacheTable, looked up by FundId.
        /// The property's value stays the integer id.
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { "FundId" }, new Type[] { })]
        public int FundId
        {
            get { return CacheItem.FundId; }
        }

        /// <summary>
        /// The asset and combi columns differ only in their cache table, their name field and the
        /// ColumnShowSupportComboFloor flag, which is false here and true for combi.
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" }, new Type[] { })]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" }, new Type[] { })]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }

        /// <summary>
        /// Left empty: every column reads CacheItem on demand, so there is nothing to copy in.
        /// </summary>
        public override void SetValue()
        {
        }
    }

    /// <summary>
    /// 透回正式指令标准券质押式回购
    /// </summary>
    public class UnderlyingPledgeInsModel : O.BizControl.GridControls.CacheViewModel<IPledgedBondInsCache>
    {
        /// <summary>
        /// Each instruction row keeps its own stock entry, resolved the same way as in the trade
        /// model.
        /// </summary>
        private IStockCache localStockCache;

        [DisplayName("证券资料缓存")]
        [Browsable(false)]
        public IStockCache StockInfo
        {
            get
            {
                if (localStockCache == null || ((ICachePersistent)localStockCache).IsNull())
                {
                    // The report code and market number come from the instruction cache item
                    // instead of a trade.
                    localStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(CacheItem.ReportCode, CacheItem.MarketNo, false);
                }
                return localStockCache;
            }
        }

        [Browsable(false)]
        [DisplayName("指令序号")]
        public int ConfirmNo
        {
            // Uses the property name ConfirmNo, as the trade models do, but here the value is the
            // instruction id InsId.
            get { return CacheItem.InsId; }
        }

        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockCodeColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(80, -1, -1, true)]
        public string BondCode
        {
            get { return StockInfo.ReportCode; }
        }

        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockNameColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(100, -1, -1, true)]
        public string StockName
        {
            get { return StockInfo.StockName; }
        }

        [DisplayName("标的券数量(万元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.Round)]
        public double MortgageNumber
        {
            // Same division by 100 as in the trade model, shown under a different header. For
            // example, 500000 becomes 5,000.0000.
            get { return CacheItem.MortgageAmount / 100d; }
        }

        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { "FundId" }, new Type[] { })]
        public int FundId
        {
            // The fund, asset and combi columns repeat the trade model's translations and widths.
            get { return CacheItem.FundId; }
        }

        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" }, new Type[] { })]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" }, new Type[] { })]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }

        /// <summary>
        /// Empty for the same reason as in the trade model.
        /// </summary>
        public override void SetValue()
        {
        }
    }

    /// <summary>
    /// 财富代交易理财质押式回购
    /// </summary>
    public class UnderlyingPledgeTradeModel : O.BizControl.GridControls.CacheViewModel<IPledgedBondTradeCache>
    {
        /// <summary>
        /// This model wraps the same trade cache type as TradePledgeModel. It differs in being
        /// public, in using the 标的券数量 header for the amount column and in having no ratio column.
        /// </summary>
        private IStockCache localStockCache;

        [DisplayName("证券资料缓存")]
        [Browsable(false)]
        public IStockCache StockInfo
        {
            get
            {
                if (localStockCache == null || ((ICachePersistent)localStockCache).IsNull())
                {
                    // Same lazy lookup as the other two models, keyed by this trade item's report
                    // code and market number.
                    localStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(CacheItem.ReportCode, CacheItem.MarketNo, false);
                }
                return localStockCache;
            }
        }

        [DisplayName("成交序号")]
        [Browsable(false)]
        public int ConfirmNo
        {
            // A hidden column holding the trade's RealdealSerialNo, matching TradePledgeModel.
            get { return CacheItem.RealdealSerialNo; }
        }

        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockCodeColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(80, -1, -1, true)]
        public string BondCode
        {
            // Read through StockInfo, so the bond code follows the resolved stock entry.
            get { return StockInfo.ReportCode; }
        }

        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockNameColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(100, -1, -1, true)]
        public string StockName
        {
            get { return StockInfo.StockName; }
        }

        [DisplayName("标的券数量(万元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.Round)]
        public double MortgageNumber
        {
            // For example, a MortgageAmount of 250 becomes 2.5000 after the division by 100 and
            // the N4 format.
            get { return CacheItem.MortgageAmount / 100d; }
        }

        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { "FundId" }, new Type[] { })]
        public int FundId
        {
            // The grid shows the fund name, while the property keeps the id.
            get { return CacheItem.FundId; }
        }

        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" }, new Type[] { })]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" }, new Type[] { })]
        public int CombiId
        {
            // Here ColumnShowSupportComboFloor is true, unlike on the asset column above.
            get { return CacheItem.CombiId; }
        }

        /// <summary>
        /// Empty, because no value is stored apart from the cached stock entry.
        /// </summary>
        public override void SetValue()
        {
        }
    }
}
