/*
 * Presents pledged-bond records as read-only grid rows for two sources, instruction pledges and
 * trade margin bonds, each wrapped around a cache item from its CacheViewModel base. Every column
 * getter reads CacheItem on demand, so values follow the cache item the base class holds and
 * nothing is copied in. The instruction model also takes code and name from a stock record looked
 * up in the client cache and kept in a field. The trade model reads code and name straight from
 * its own item. Attributes on each property set the grid title, width, colour, font, number format
 * and id-to-name translation.
 */
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using System.ComponentModel;

namespace O.BizControl.Bank
{
    public class BankDownInsPledgeModel : CacheViewModel<IPledgedBondInsCache>
    {

        /// <summary>
        /// Stock record for CacheItem, fetched by StockInfo on first use and reused after that.
        /// </summary>
        IStockCache localStockCache;
        [DisplayName("证券资料缓存")]
        [Browsable(false)]
        public IStockCache StockInfo
        {
            get
            {
                // The lookup is redone while the field is null or its IsNull check reports true,
                // so a missing stock entry is tried again on later reads instead of being kept.
                if (localStockCache == null || localStockCache.IsNull())
                {
                    // The lookup key is CacheItem's report code plus market number, so the record
                    // follows whichever item the base class holds when the lookup runs.
                    localStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(CacheItem.ReportCode, CacheItem.MarketNo, false);
                }
                return localStockCache;
            }
        }

        [Browsable(false)]
        [DisplayName("指令序号")]
        public int InsId
        {
            get { return CacheItem.InsId; }
        }

        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightWhiteColor)]
        [ColumnFont(true)]
        public string BondCode
        {
            get
            {
                // Code and name go through the looked-up stock record, not CacheItem, so both
                // columns depend on StockInfo returning a record.
                return StockInfo.ReportCode;
            }
        }

        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.DarkWhiteColor)]
        public string StockName
        {
            get { return StockInfo.StockName; }
        }

        [Browsable(true)]
        [DisplayName("质押数量(万元)")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N4}", RoundMode.None)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightGreenColor)]
        [ColumnFont(true)]
        public double MortgageNumber
        {
            // Shown quantity is the raw mortgage amount divided by 100; for example a
            // MortgageAmount of 5000 gives 50 before the column's number format is applied.
            get { return CacheItem.MortgageAmount / 100; }
        }

        [Browsable(true)]
        [DisplayName("质押比例(%)")]
        [ColumnWidth(85, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N2}", RoundMode.None)]
        [ColumnFont(true)]
        public double MortgageRatio
        {
            get { return CacheItem.MortgageRatio; }
        }

        /// <summary>
        /// These id columns are marked non-browsable, and each names a cache table and name field
        /// keyed by the id, so a grid that shows them can map the number to a name.
        /// </summary>
        [Browsable(false)]
        [DisplayName("产品")]
        [ColumnWidth(100, -1, -1, true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { "FundId" })]
        public int FundId
        {
            get { return CacheItem.FundId; }
        }

        [Browsable(false)]
        [DisplayName("单元")]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" })]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        [Browsable(false)]
        [DisplayName("组合")]
        [ColumnWidth(100, -1, -1, true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" })]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }

        public override void SetValue()
        {
        }
    }

    /// <summary>
    /// Row model for pledges taken from trade margin-bond cache items; unlike the instruction model
    /// it needs no stock lookup, since code and name come straight from CacheItem.
    /// </summary>
    public class BankDownTradePledgeModel : CacheViewModel<IBankMarginBondsCache>
    {
        [Browsable(false)]
        [DisplayName("成交序号")]
        public int DealNo
        {
            // Holds the numeric deal serial number, while ConfirmNo below holds the item's string
            // DealNo, so the two columns show different fields.
            get { return CacheItem.DealSerialNo; }
        }

        [Browsable(false)]
        [DisplayName("成交编号")]
        public string ConfirmNo
        {
            get { return CacheItem.DealNo; }
        }


        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightWhiteColor)]
        [ColumnFont(true)]
        public string BondCode
        {
            get
            {
                return CacheItem.ReportCode;
            }
        }

        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.DarkWhiteColor)]
        public string StockName
        {
            get { return CacheItem.StockName; }
        }

        [Browsable(true)]
        [DisplayName("质押数量(万元)")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N4}", RoundMode.None)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightGreenColor)]
        [ColumnFont(true)]
        public double MortgageNumber
        {
            // Face balance is divided by 10000 here; for example a CurrentFaceBalance of 3000000
            // gives 300.
            get { return CacheItem.CurrentFaceBalance / 10000; }
        }

        [Browsable(true)]
        [DisplayName("质押比例(%)")]
        [ColumnWidth(85, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N2}", RoundMode.None)]
        [ColumnFont(true)]
        public double MortgageRatio
        {
            // The item's conversion ratio is passed through unchanged as the pledge ratio column.
            get { return CacheItem.ConversionRatio; }
        }

        [Browsable(false)]
        [DisplayName("产品")]
        [ColumnWidth(100, -1, -1, true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { "FundId" })]
        public int FundId
        {
            get { return CacheItem.FundId; }
        }

        [Browsable(false)]
        [DisplayName("单元")]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" })]
        public int AssetId
        {
            get { return CacheItem.AssetId; }
        }

        [Browsable(false)]
        [DisplayName("组合")]
        [ColumnWidth(100, -1, -1, true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" })]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }
        public override void SetValue()
        {


        }
    }
}
