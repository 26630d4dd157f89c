/*
 * Presents one option entrust cache record as a read-only grid row, with attributes that drive
 * each column's header, width, colour, font and dictionary or table translation. Nearly every
 * property reads through Model, which uses the record given to the constructor and falls back to
 * the base view model's CacheItem when that record is missing or empty. Some columns are derived
 * on each read: the remaining amount, the deal ratio and the average price. Others are fetched
 * from services in the global context on each access: the stock and option-property caches and the
 * quotation snapshot. SetValue is empty, so no values are copied ahead of time.
 */
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using System.ComponentModel;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
    public class OptionEntrustModel : MultiCacheViewModel<IOptionEntrustCache>, IEntrustModel
    {
        /// <summary>
        /// Record passed to the constructor, or the CacheItem that Model substitutes for it.
        /// </summary>
        IOptionEntrustCache _cache2;
        string _remark;

        public OptionEntrustModel()
        {
        }

        public OptionEntrustModel(IOptionEntrustCache entity)
        {
            _cache2 = entity;
        }

        [Browsable(false)]
        IOptionEntrustCache Model
        {
            get
            {
                // Both the null reference and IsNull() are checked, so the parameterless
                // constructor and an empty record both end up reading CacheItem. The substitute is
                // kept until it too becomes null or empty.
                if (_cache2 == null || _cache2.IsNull())
                {
                    _cache2 = CacheItem;
                }
                return _cache2;
            }
        }

        /// <summary>
        /// -1 marks the value as unset, and the first read stores 4, so Scale always returns 4.
        /// </summary>
        int _scale = -1;
        [Browsable(false)]
        public int Scale
        {
            get
            {
                if (_scale < 0)
                {
                    _scale = 4;
                }
                return _scale;
            }
        }

        /// <summary>
        /// Nothing is copied here, because each column reads the live record through Model.
        /// </summary>
        public override void SetValue()
        {
        }

        #region 页面属性列表 下面为复杂展现的特殊处理
        

        [DisplayName("委托序号")]
        [ColumnFont(true)]
        [Browsable(true)]
        public int EntrustSerialNo
        {
            get { return Model.EntrustSerialNo; }
        }

        [DisplayName("委托状态")]
        [ColumnWidth(75)]
        [Browsable(true)]
        [CellDictionary(40102)]
        public char EntrustStatus
        {
            // The raw status character is shown through the dictionary numbered in CellDictionary.
            get { return Model.EntrustStatus; }
        }

        [DisplayName("证券代码")]
        [ColumnColor(OSkinManager.ColorSetEnum.StockColor)]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        public string ReportCode
        {
            get { return Model.ReportCode; }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.RankNameColor)]
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnWidth(75)]
        public string StockName
        {
            // Resolved through StockInfo, which does a cache lookup on every read.
            get { return StockInfo.StockName; }
        }

        [DisplayName("委托方向")]
        [ColumnWidth(75)]
        [CellDictionary(610403)]
        public int EntrustDirection
        {
            get { return Model.EntrustDirection; }
        }

        [DisplayName("委托价格")]
        [ColumnWidth(75)]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColor)]
        [Browsable(true)]
        [ColumnFont(true)]
        public double EntrustPrice
        {
            get { return Model.EntrustPrice; }
        }

        [DisplayName("委托数量")]
        [ColumnColor(OSkinManager.ColorSetEnum.VolumeColor)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Volume, "{0:N0}")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        public double EntrustAmount
        {
            get { return Model.EntrustAmount; }
        }

        [DisplayName("挂单数量")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Volume, "{0:N0}")]
        [ColumnColor(OSkinManager.ColorSetEnum.VolumeColor)]
        public double NotDealAmount
        {
            get 
            {
                // A status of '5' shows 0 whatever the amounts are. Otherwise the result is
                // entrusted minus cancelled minus dealt, e.g. 10 - 2 - 3 = 5.
                if (EntrustStatus == '5') { return 0; }
                return EntrustAmount - CancelAmount - TotalDealAmount;
            }
            // Assignments are discarded, so the value always comes from the getter.
            set { }
        }

        [DisplayName("成交数量")]
        [ColumnWidth(75)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Volume, "{0:N0}")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.VolumeColor)]
        public double TotalDealAmount
        {
            get { return Model.TotalDealAmount; }
        }

        [DisplayName("成交金额")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [Browsable(false)]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor)]
        public double TotalDealBalance
        {
            get { return Model.TotalDealBalance; }
        }

        [DisplayName("撤单数量")]
        [ColumnWidth(75)]
        [Browsable(false)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Volume, "{0:N0}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.VolumeColor)]
        public double CancelAmount
        {
            get { return Model.CancelAmount; }
        }

        [DisplayName("成交均价")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColor)]
        [Browsable(false)]
        public double AveragePrice
        {
            get
            {
                // The option contract record is found by the stock's market and code, and its
                // ContractUnit converts dealt contracts into underlying units.
                var contractCache = GContext.Get<IClientCacheReader>().OptionProperty.GetPK(StockInfo.MarketNo, StockInfo.ReportCode, false);
                // A price is computed only with dealt volume, a contract record and a positive
                // unit; otherwise the result is 0.
                if (Model.TotalDealAmount > 0 && contractCache != null && contractCache.ContractUnit > 0)
                {
                    // For example, a balance of 5000 over 2 contracts of unit 10000 gives 5000 /
                    // 20000 = 0.25.
                    return Model.TotalDealBalance / (Model.TotalDealAmount * contractCache.ContractUnit);
                }
                return 0;
            }
        }

        [DisplayName("价格类型")]
        [ColumnWidth(75)]
        [CellDictionary(610088)]
        [Browsable(true)]
        public char PriceType
        {
            get { return Model.EntrustPriceType; }
        }
        [DisplayName("投资类型")]
        [ColumnWidth(75)]
        [CellDictionary(40351)]
        [Browsable(true)]
        public char InvestType
        {
            get { return Model.InvestType; }
        }
        [DisplayName("业务分类")]
        [ColumnWidth(75)]
        [Browsable(true)]
        public string CmborderType
        {
            // Always an empty string; no record field backs this column.
            get { return ""; }
        }
        [DisplayName("委托时间")]
        [ColumnWidth(75)]
        [Browsable(false)]
        public int EntrustTime
        {
            get { return Model.EntrustTime; }
        }

        [DisplayName("委托批号")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [Browsable(true)]
        public int BatchSerialNo
        {
            get { return Model.BatchSerialNo; }
        }

        [DisplayName("交易市场")]
        [ColumnWidth(75)]
        [Browsable(true)]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName")]
        public int MarketNo
        {
            // The market number is displayed as the MarketName from the market cache table;
            // FundId, AssetId and CombiId are translated the same way from their own tables.
            get { return Model.MarketNo; }
        }

        [DisplayName("产品名称")]
        [ColumnWidth(140)]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable),"FundName")]
        public int FundId
        {
            get { return Model.FundId; }
        }

        [DisplayName("单元名称")]
        [ColumnWidth(140)]
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId 
        {
            get { return Model.AssetId; }
            // Writes are ignored; the unit always comes from the record.
            set { } 
        }

        
        [DisplayName("组合名称")]
        [ColumnWidth(140)]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
            get { return Model.CombiId; }
        }

        [DisplayName("成交进度")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [Browsable(false)]
        [ColumnProgressBar(0, 100)]
        public double DealRatio
        {
            get
            {
                // A non-positive entrust amount yields 0 instead of dividing.
                if (EntrustAmount <= 0)
                {
                    return 0;
                }
                // Dealt over entrusted as a fraction, e.g. 3 of 10 gives 0.3.
                return TotalDealAmount / EntrustAmount;
            }
        }

        [DisplayName("备注")]
        [ColumnWidth(150)]
        [Browsable(false)]
        public string Remark
        {
            // The only column stored on this object instead of read from the record.
            get { return _remark; }
            set { _remark = value; }
        }

        [Browsable(false)]
        IStockCache StockInfo
        {
            get
            {
                // Looked up by code and market on each access; StockName and AveragePrice both
                // depend on it.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(Model.ReportCode, Model.MarketNo, false);
                
            }
        }

        [DisplayName("更新时间")]
        [Browsable(false)]
        public System.DateTime UpdateTime
        {
            get
            {
                // Requests a depth-market snapshot for this code and market from the quotation
                // service on every read, and returns its update time.
                return GContext.Get<O.BizCommon.H5Service.IH5Service>().GetSnapShot(ReportCode, MarketNo, false, O.BizCommon.H5Service.ProxyQuotationType.DepthMarketDataEX, true).UpdateTime;
            }
        }

        [DisplayName("证券类型")]
        [Browsable(false)]
        public CacheType CacheType
        {
            // Fixed tag identifying the row as an option entrust.
            get { return CacheType.期权委托; }
        }
        #endregion
    }
}
