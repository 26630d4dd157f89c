/*
 * Presents one spot-position cache entry as a grid row, joining it with stock data from the client
 * cache and a quotation snapshot from the H5 service. The entry comes from the constructor
 * argument or, when that is null or reports IsNull, from the base class's CacheItem; the private
 * Model property repeats that fallback on every read. StockInfo looks the stock up again on each
 * access, while the quotation is fetched once and then reused. SetValue alone computes the stored
 * market value, so it must run before ContractValue is read; until then the column shows zero. The
 * price scale is derived from the stock type once and then cached.
 */
namespace O.Menu.Manage.RiskQuery
{
    using btFy13pd5uf4WC4h18;
    using cJxwT5Abi5ieaPFhYb;
    using O.BizCommon.Cache;
    using O.BizCommon.EquityCache;
    using O.BizCommon.H5Service;
    using O.BizControl.GridControls;
    using O.Common.GlobalContext;
    using O.Common.Public;
    using O.Common.Skin;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

    /// <summary>
    /// The base class supplies CacheItem, which serves as the fallback entry whenever no usable
    /// entity was given.
    /// </summary>
    public class SpotPositionModel : MultiCacheViewModel<ISpotPositionCache>, IPositionModel
    {
        /// <summary>
        /// The position entry this row reads. It is replaced by base.CacheItem whenever it is null
        /// or reports IsNull at the time Model is read.
        /// </summary>
        private ISpotPositionCache _cache2;
        /// <summary>
        /// Kept with its sign exactly as SetValue computed it. ContractValue drops the sign for
        /// display.
        /// </summary>
        private double _contractValue;
        /// <summary>
        /// Last status text chosen by Suspend. It starts empty and keeps its previous value while
        /// the quotation is not valid.
        /// </summary>
        private string _suspend;
        /// <summary>
        /// Fetched lazily by IH5Quote on first use and reused afterwards.
        /// </summary>
        private IQuotationCache _h5Quote;
        /// <summary>
        /// -1 marks the scale as not yet computed. GetScale replaces it on its first successful
        /// call.
        /// </summary>
        private int _scale;
        private double _canCloseAmount;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpotPositionModel()
        {
            VGBw0HDkD6ecRxNgrT.RkS7B0Nzi4web();
            this._suspend = string.Empty;
            this._scale = -1;
            // Without an entity, the row takes its entry from base.CacheItem right away. Model
            // repeats this check on later reads.
            if ((this._cache2 == null) || this._cache2.IsNull())
            {
                this._cache2 = base.CacheItem;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpotPositionModel(ISpotPositionCache entity)
        {
            VGBw0HDkD6ecRxNgrT.RkS7B0Nzi4web();
            this._suspend = string.Empty;
            this._scale = -1;
            // The given entity is used as is. If it is null or later reports IsNull, Model falls
            // back to base.CacheItem.
            this._cache2 = entity;
        }

        [ColumnWidth(100, -1, -1), DisplayName("证券代码"), Browsable(true), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.StrongTableText, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Read from the stock cache rather than the position entry. Each access therefore
                // triggers a fresh StockInfo lookup, as do StockName and MarketNo.
                return this.StockInfo.ReportCode;
            }
        }

        [DisplayName("证券名称"), ColumnColor(OSkinManager.ColorSetEnum.StrongTableTitle, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), ColumnWidth(100, -1, -1), Browsable(true)]
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.StockInfo.StockName;
            }
        }

        [ColumnWidth(100, -1, -1), CellDictionary(0x9d9f, new string[0], new string[0]), DisplayName("投资类型")]
        public char InvestType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.Model.InvestType;
            }
        }

        [ColumnWidth(100, -1, -1), DisplayName("多空标志")]
        public string PositionType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A PositionType of '1' selects the first fixed text. Every other char, including
                // a default, selects the second.
                return ((this.Model.PositionType == '1') ? kgbOBx7BanbFa22Hp9.ol99ukmDA(0x191e) : kgbOBx7BanbFa22Hp9.ol99ukmDA(0x1916));
            }
        }

        [ColumnWidth(100, -1, -1), Browsable(true), CellNumberDisplayFormat(NumberDisplayFormat.ThousandthPlaces, "{0:N0}", RoundMode.None), DisplayName("当前数量"), ColumnColor(OSkinManager.ColorSetEnum.StableAmount, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), ColumnFont(true)]
        public double HoldAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.Model.CurrentAmount;
            }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.StableAmount, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), ColumnFont(true), Browsable(true), CellNumberDisplayFormat(NumberDisplayFormat.ThousandthPlaces, "{0:N0}", RoundMode.None), DisplayName("可平数量"), ColumnWidth(100, -1, -1)]
        public double CanCloseAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reads EnableAmount from the position entry through Model.
                return this.Model.EnableAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The written value is kept in a field. The getter still reads the cache entity.
                this._canCloseAmount = value;
            }
        }

        [Browsable(true), CellMoneyDisplayStyle(MoneyShowStyle.ThousandthPlaces, 2), DisplayName("持仓市值"), ColumnWidth(100, -1, -1), CellNumberDisplayFormat(NumberDisplayFormat.ThousandthPlaces, "{0:N0}", RoundMode.None), ColumnColor(OSkinManager.ColorSetEnum.AssetWealth, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), ColumnFont(true)]
        public double ContractValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns the magnitude of the stored value, so a stored -15000 shows as 15000.
                // The value is 0 if SetValue has not yet run.
                return Math.Abs(this._contractValue);
            }
        }

        [Browsable(true), DisplayName("停牌标志"), ColumnWidth(100, -1, -1)]
        public string Suspend
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // While the quote is not valid, the previous text is returned unchanged; before
                // any valid quote, that text is the empty string.
                if (this.IH5Quote.Valid)
                {
                    // Only two results are possible: a status equal to the first fixed text is
                    // kept, and any other status maps to the second.
                    if (this.IH5Quote.TradeStatusText.Equals(kgbOBx7BanbFa22Hp9.ol99ukmDA(0x1926)))
                    {
                        this._suspend = kgbOBx7BanbFa22Hp9.ol99ukmDA(0x1926);
                    }
                    else
                    {
                        this._suspend = kgbOBx7BanbFa22Hp9.ol99ukmDA(0x192e);
                    }
                }
                return this._suspend;
            }
        }

        [Browsable(true), CellTranslate(typeof(IMarketCacheTable), "MarketName", new string[0], new Type[0]), DisplayName("交易市场"), ColumnWidth(100, -1, -1)]
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.StockInfo.MarketNo;
            }
        }

        [DisplayName("产品名称"), Browsable(true), ColumnWidth(140, -1, -1), CellTranslate(typeof(IFundCacheTable), "FundName", new string[0], new Type[0])]
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.Model.FundId;
            }
        }

        [Browsable(true), DisplayName("单元名称"), CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[0], new Type[0]), ColumnWidth(200, -1, -1), ColumnShowSupportComboFloor(false)]
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.Model.AssetId;
            }
        }

        [DisplayName("组合名称"), Browsable(true), CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[0], new Type[0]), ColumnWidth(200, -1, -1), ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.Model.CombiId;
            }
        }

        [Browsable(false)]
        public string AssetType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.Model.AssetType;
            }
        }

        [Browsable(false)]
        public IStockCache StockInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Looks up the stock by the entry's report code and market number on every call,
                // with no caching. GetScale may repeat this lookup several times in one pass.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(this.Model.ReportCode, this.Model.MarketNo, false);
            }
        }

        [Browsable(false)]
        public IQuotationCache IH5Quote
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The snapshot is requested once, using ReportCode and MarketNo, which themselves
                // go through StockInfo. Every later read reuses that snapshot.
                if (this._h5Quote == null)
                {
                    this._h5Quote = GContext.Get<IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, false, ProxyQuotationType.Stock, true);
                }
                // Called on every read, the first one included, so each use of the quote refreshes
                // its access time.
                this._h5Quote.RefreshAccessTime();
                return this._h5Quote;
            }
        }

        [DisplayName("更新时间"), Browsable(false)]
        public DateTime UpdateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Requests a snapshot through GetSnapShot on each read instead of using _h5Quote,
                // and does not call RefreshAccessTime.
                return GContext.Get<IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, false, ProxyQuotationType.Stock, true).UpdateTime;
            }
        }

        [Browsable(false), DisplayName("缓存类型")]
        public CacheType CacheType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Every instance reports the same spot-position cache type.
                return CacheType.现货持仓;
            }
        }

        [Browsable(false)]
        private ISpotPositionCache Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Re-checked on every read. A row whose entity later reports IsNull therefore
                // switches to base.CacheItem.
                if ((this._cache2 == null) || this._cache2.IsNull())
                {
                    this._cache2 = base.CacheItem;
                }
                return this._cache2;
            }
        }

        [Browsable(false)]
        public int Scale
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Any exception raised while the scale is computed is turned into 2 rather than
                // propagated. If it was thrown before _scale was assigned, the field is still -1
                // and the next read tries again.
                try
                {
                    return this.GetScale();
                }
                catch (Exception)
                {
                    return 2;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetScale()
        {
            // Computed only while the field is negative. Stock types 60 and 0x3d give 4; types 3,
            // 4, 5, 6, 0x18 and 0x19 give 3; every other type gives 2. For example, type 5 stores
            // 3, and later calls return 3 without a lookup.
            if (this._scale < 0)
            {
                if ((this.StockInfo.StockType == 60) || (this.StockInfo.StockType == 0x3d))
                {
                    this._scale = 4;
                }
                else if ((((this.StockInfo.StockType == 3) || (this.StockInfo.StockType == 4)) || ((this.StockInfo.StockType == 5) || (this.StockInfo.StockType == 6))) || ((this.StockInfo.StockType == 0x18) || (this.StockInfo.StockType == 0x19)))
                {
                    this._scale = 3;
                }
                else
                {
                    this._scale = 2;
                }
            }
            return this._scale;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetValue()
        {
            // If any of the three sources is missing, nothing is assigned and _contractValue keeps
            // its previous value. This test reads the field _cache2 directly, although HoldAmount
            // goes through Model.
            if (((this.StockInfo != null) && (this.IH5Quote != null)) && (this._cache2 != null))
            {
                if ((this.StockInfo.StockType == 60) || (this.StockInfo.StockType == 0x3d))
                {
                    // For stock types 60 and 0x3d, the value comes from ForceClearCommonService,
                    // which is given the code, the market, the held amount and the entry's
                    // PositionType.
                    this._contractValue = ForceClearCommonService.Get().GetOptionValue(this.StockInfo.ReportCode, this.StockInfo.MarketNo, this.HoldAmount, this._cache2.PositionType);
                }
                else if (this.IH5Quote.LastPrice > 0.0)
                {
                    this._contractValue = this.IH5Quote.LastPrice * this.HoldAmount;
                }
                else if (this.IH5Quote.PreClosePrice > 0.0)
                {
                    this._contractValue = this.IH5Quote.PreClosePrice * this.HoldAmount;
                }
                else
                {
                    // With neither price positive, the value is reset to 0 rather than left from
                    // an earlier call.
                    this._contractValue = 0.0;
                }
            }
        }
    }
}
