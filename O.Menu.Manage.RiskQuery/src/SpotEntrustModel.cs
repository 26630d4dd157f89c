/*
 * Presents one spot-order cache entry as a row of read-only grid columns, with attributes on each
 * property setting its caption, width, colour, font, number format and dictionary or cache-table
 * translation. Most columns read straight through the Model property, which resolves the entry
 * lazily and falls back to the inherited CacheItem. Derived columns (unfilled quantity, average
 * price, fill ratio) combine several of those reads at the time they are read. Stock name, update
 * time and price scale call out through GContext to the client cache reader or the quote service.
 * Scale is worked out on its first read and kept for the life of the instance.
 */
using System;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.BizCommon.H5Service;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.BizCommon.EquityCache;
using O.Common.Public;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;


namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 现货委托数据模型
    /// </summary>
    public class SpotEntrustModel : MultiCacheViewModel<ISpotEntrustCache>, IEntrustModel
    {
        /// <summary>
        /// Entry passed to the constructor; stays null for a model built with the parameterless
        /// constructor until Model first resolves it.
        /// </summary>
        private ISpotEntrustCache _cache2;

        /// <summary>
        /// Every data column below reads through this property, so its fallback decides which entry
        /// the whole row shows.
        /// </summary>
        [Browsable(false)]
        private ISpotEntrustCache Model
        {
            get
            {
                // The check runs on every read, so a missing entry or one that reports IsNull is
                // replaced by the inherited CacheItem before any field is read from it.
                if ((_cache2 == null) || (_cache2.IsNull()))
                    _cache2 = CacheItem;
                return _cache2;
            }
        }

        ///<overloads>设置委托序号。</overloads>
        ///<returns>返回值：委托序号。</returns>

        [Browsable(true)]
        [DisplayName("委托序号")]
        [ColumnFont(true)]
        public int EntrustSerialNo
        {
            get { return Model.EntrustSerialNo; }
        }

        ///<overloads>设置委托状态。</overloads>
        ///<returns>返回值：委托状态。</returns>

        [Browsable(true)]
        [DisplayName("委托状态")]
        [CellDictionary(40102, new string[] {}, new string[] {})]
        [ColumnWidth(75, -1, -1, true)]
        public char EntrustStatus
        {
            get { return Model.EntrustStatus; }
        }

        ///<overloads>设置证券代码。</overloads>
        ///<returns>返回值：证券代码。</returns>

        [DisplayName("证券代码")]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridFocusedRow, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        [ColumnFont(true)]
        public string ReportCode
        {
            get { return Model.ReportCode; }
        }

        ///<overloads>设置证券名称。</overloads>
        ///<returns>返回值：证券名称。</returns>

        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.GridFocusedRowSys, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        [ColumnWidth(75, -1, -1, true)]
        public string StockName
        {
            // Unlike the other columns, this does not read Model; it goes through StockInfo, which
            // looks up the stock again on each access.
            get { return StockInfo.StockName; }
        }

        ///<overloads>设置委托方向。</overloads>
        ///<returns>返回值：委托方向。</returns>

        [DisplayName("委托方向")]
        [ColumnWidth(75, -1, -1, true)]
        [CellDictionary(610403, new string[] {}, new string[] {})]
        public int EntrustDirection
        {
            get { return Model.EntrustDirection; }
        }

        ///<overloads>设置委托价格。</overloads>
        ///<returns>返回值：委托价格。</returns>

        [DisplayName("委托价格")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridNotFocusedRowSystem, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        public double EntrustPrice
        {
            get { return Model.EntrustPrice; }
        }

        ///<overloads>设置委托数量。</overloads>
        ///<returns>返回值：委托数量。</returns>

        [ColumnColor(OSkinManager.ColorSetEnum.GridNotFocusedRow, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        [ColumnFont(true)]
        [ColumnWidth(75, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Number, "{0:N0}", RoundMode.Normal)]
        [DisplayName("委托数量")]
        public double EntrustAmount
        {
            get { return Model.EntrustAmount; }
        }

        ///<overloads>设置挂单数量。</overloads>
        ///<returns>返回值：挂单数量。</returns>

        [ColumnWidth(75, -1, -1, true)]
        [DisplayName("挂单数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Number, "{0:N0}", RoundMode.Normal)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridNotFocusedRow, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        [ColumnFont(true)]
        public double NotDealAmount
        {
            get
            {
                // This status returns zero whatever the entrusted, cancelled and dealt amounts
                // hold.
                if (EntrustStatus == '5') //状态为废单，返回数值0
                    return 0;
                // Unfilled quantity is entrusted minus cancelled minus dealt, for example 1000 -
                // 200 - 300 = 500.
                return EntrustAmount - CancelAmount - TotalDealAmount;
            }
            set
            {
                _notDealAmount = value;
            }
        }

        private double _notDealAmount;

        ///<overloads>设置成交数量。</overloads>
        ///<returns>返回值：成交数量。</returns>

        [CellNumberDisplayFormat(NumberDisplayFormat.Number, "{0:N0}", RoundMode.Normal)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridNotFocusedRow, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        [DisplayName("成交数量")]
        [ColumnWidth(75, -1, -1, true)]
        [Browsable(true)]
        public double TotalDealAmount
        {
            get { return Model.TotalDealAmount; }
        }


        ///<overloads>设置撤单数量。</overloads>
        ///<returns>返回值：撤单数量。</returns>

        [DisplayName("撤单数量")]
        [ColumnColor(OSkinManager.ColorSetEnum.GridNotFocusedRow, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        [ColumnWidth(75, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Number, "{0:N0}", RoundMode.Normal)]
        [ColumnFont(true)]
        [Browsable(false)]
        public double CancelAmount
        {
            get { return Model.CancelAmount; }
        }

        ///<overloads>设置成交均价。</overloads>
        ///<returns>返回值：成交均价。</returns>

        [DisplayName("成交均价")]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnFont(true)]
        [Browsable(false)]
        public double AveragePrice
        {
            get
            {
                // Dividing only when something has been dealt avoids a division by zero, for
                // example a 10500 deal balance over 1000 dealt gives 10.5, while 0 dealt gives 0.
                if (Model.TotalDealAmount > 0)
                {
                    return Model.TotalDealBalance / Model.TotalDealAmount;
                }
                else
                {
                    return 0;
                }
            }

        }

        ///<overloads>设置价格类型。</overloads>
        ///<returns>返回值：价格类型。</returns>

        [CellDictionary(610088, new string[] {}, new string[] {})]
        [ColumnWidth(75, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("价格类型")]
        public char PriceType
        {
            get { return Model.EntrustPriceType; }
        }

        ///<overloads>设置投资类型。</overloads>
        ///<returns>返回值：投资类型。</returns>

        [DisplayName("投资类型")]
        [CellDictionary(40351, new string[] {}, new string[] {})]
        [ColumnWidth(75, -1, -1, true)]
        [Browsable(true)]
        public char InvestType
        {
            // Every row reports the same code, which CellDictionary 40351 turns into display text.
            get { return '1'; }
        }

        ///<overloads>设置业务分类。</overloads>
        ///<returns>返回值：业务分类。</returns>

        [Browsable(true)]
        [DisplayName("业务分类")]
        [ColumnWidth(75, -1, -1, true)]
        public string CmborderType
        {
            // Every row shows the same fixed business category text.
            get { return "普通委托"; }
        }

        ///<overloads>设置委托时间。</overloads>
        ///<returns>返回值：委托时间。</returns>

        [DisplayName("委托时间")]
        [Browsable(false)]
        [ColumnWidth(75, -1, -1, true)]
        public int EntrustTime
        {
            get { return Model.EntrustTime; }
        }

        ///<overloads>设置委托批号。</overloads>
        ///<returns>返回值：委托批号。</returns>

        [ColumnWidth(75, -1, -1, true)]
        [ColumnFont(true)]
        [DisplayName("委托批号")]
        [Browsable(true)]
        public int BatchSerialNo
        {
            get { return Model.BatchSerialNo; }
        }

        ///<overloads>设置交易市场。</overloads>
        ///<returns>返回值：交易市场。</returns>

        [Browsable(true)]
        [DisplayName("交易市场")]
        [ColumnWidth(75, -1, -1, true)]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName", new string[] { }, new Type[] { })]
        public int MarketNo
        {
            // The stored market number is shown as MarketName through the market cache table named
            // in CellTranslate, and it also drives the Scale branches below.
            get { return Model.MarketNo; }
        }

        ///<overloads>设置产品名称。</overloads>
        ///<returns>返回值：产品名称。</returns>
        [Browsable(true)]
        [DisplayName("产品名称")]
        [ColumnWidth(140, -1, -1, true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        public int FundId
        {
            // The id is shown as FundName through the fund cache table.
            get { return Model.FundId; }
        }

        //设置交易单元
        [Browsable(true)]
        [ColumnWidth(140, -1, -1, true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        [DisplayName("单元名称")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId
        {
            // The id is shown as AssetName through the asset cache table; reads always come from
            // Model.
            get { return Model.AssetId; }
            set { this._assetId = value; }
        }

        private int _assetId;

        #region add combiId

        /// <summary>
        /// 交易组合中文名
        /// </summary>
        [ColumnWidth(140, -1, -1, true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合名称")]
        [Browsable(true)]
        public int CombiId
        {
            // The id is shown as CombiName through the combination cache table.
            get { return Model.CombiId; }
        }

        #endregion

        /// <summary>
        /// Hidden column that would be drawn as a progress bar configured for the range 0 to 100.
        /// </summary>
        [Browsable(false)]
        [DisplayName("成交进度")]
        [ColumnProgressBar(0, 100)]
        [ColumnFont(true)]
        [ColumnWidth(75, -1, -1, true)]
        public double DealRatio
        {
            get
            {
                // The guard avoids dividing by zero or by a negative amount for an order with no
                // entrusted quantity.
                if (EntrustAmount <= 0)
                {
                    return 0;
                }
                // Returns a fraction, for example 300 dealt of 1000 entrusted gives 0.3.
                return TotalDealAmount / EntrustAmount;
            }
        }

        ///<overloads>设置成交金额。</overloads>
        ///<returns>返回值：成交金额。</returns>

        [ColumnColor(OSkinManager.ColorSetEnum.DetailsBalanceUnderLine, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure, OSkinManager.ColorSetEnum.Failure)]
        [DisplayName("成交金额")]
        [ColumnFont(true)]
        [ColumnWidth(75, -1, -1, true)]
        [Browsable(false)]
        public double TotalDealBalance
        {
            get { return Model.TotalDealBalance; }
        }

        ///<overloads>设置备注。</overloads>
        ///<returns>返回值：备注。</returns>

        [Browsable(false)]
        [DisplayName("备注")]
        [ColumnWidth(150, -1, -1, true)]
        public string Remark { get; set; }

        /// <summary>
        /// Not cached: each read performs a fresh primary-key lookup by report code and market
        /// number, and both StockName and the default Scale branch depend on it.
        /// </summary>
        [Browsable(false)]
        private IStockCache StockInfo
        {
            // The lookup passes false as its third argument for every call made here.
            get { return GContext.Get<IClientCacheReader>().Stock.GetPK(Model.ReportCode, Model.MarketNo, false); }
        }

        [DisplayName("更新时间")]
        [Browsable(false)]
        public DateTime UpdateTime
        {
            // Each read requests a Level1 snapshot for this row's code and market and returns only
            // its update time.
            get { return GContext.Get<IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, false, ProxyQuotationType.Level1, true).UpdateTime; }
        }

        [Browsable(false)]
        [DisplayName("证券类型")]
        public CacheType CacheType
        {
            // Fixed type identifying every instance as a spot-order row.
            get { return CacheType.现货委托; }
        }

        public SpotEntrustModel()
        {
            // A negative scale marks it as not yet computed, so the first Scale read does the
            // work.
            this._scale = -1;

        }

        /// <summary>
        /// 新创行情数据模型构造函数
        /// </summary>
        /// <param name="entity">持仓缓存条目</param>
        public SpotEntrustModel(ISpotEntrustCache entity)
        {
            this._scale = -1;

            // Model keeps using this entry until it becomes null or reports IsNull.
            this._cache2 = entity;
        }

        private int _scale;

        [Browsable(false)]
        public int Scale
        {
            get
            {
                // Once a value of zero or more is stored, later reads skip the service calls.
                if (_scale < 0)
                {
                    int i;
                    // Market number 10 uses a fixed two decimal places with no service call.
                    if (this.MarketNo == 10)
                    {
                        i = 2;
                    }
                    else if (this.MarketNo == 35)
                    {
                        //香港交易所
                        IQuotationCache quoCache = GContext.Get<IH5Service>().GetSnapShot(ReportCode, MarketNo, true, ProxyQuotationType.Level1, true);
                        // The price interval depends on the latest traded price from the snapshot,
                        // so the scale follows the price level at the moment of the first read.
                        double hongKongPriceInterval = ForceClearCommonService.Get().GetHongKongPriceInterval(quoCache.LastPrice, this.ReportCode, this.MarketNo);
                        // The interval is turned into a decimal count by the same GetScale call
                        // used for other markets.
                        i = ForceClearCommonService.Get().GetScale(hongKongPriceInterval);

                    }
                    else
                    {
                        // For all other markets the minimum price step is looked up by market,
                        // stock type and order direction, each passed as a string.
                        double minPrice = ForceClearCommonService.Get().GetMinPrice(this.MarketNo.ToString(), this.StockInfo.StockType.ToString(), this.EntrustDirection.ToString());
                        i = ForceClearCommonService.Get().GetScale(minPrice);
                    }

                    // A negative result is not stored, leaving the marker in place so the default
                    // below applies.
                    if (i >= 0)
                    {
                        _scale = i;
                    }
                    if (_scale < 0)
                    {
                        // Default of three decimals, so Scale never returns a negative value after
                        // its first read.
                        _scale = 3;
                    }
                }

                return _scale;

            }
        }

        /// <summary>
        /// Left empty because every column reads the cache entry on access and none copies values
        /// into fields.
        /// </summary>
        public override void SetValue()
        {
        }
    }
}
