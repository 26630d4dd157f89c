/*
 * Presents one out-of-bank bond position cache item as a grid row, with each displayed property
 * read from that item or from related reference caches. Security data, interbank security data,
 * bond attributes and the internal rating are looked up lazily from the global client cache
 * reader, keyed by the item's market number and report code. The external rating works
 * differently: it is only filled when SetValue runs, so OuterAppraise stays empty until SetValue
 * has been called. The three amount columns divide raw cache amounts by 100, and market value is
 * computed by PositionCalculate on every read.
 */
namespace O.BizControl.Bank
{
    using O.BizCommon.Cache;
    using O.BizCommon.FixCache;
    using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
    using O.BizControl.GridControls;
    using O.BizControl.Print;
    using O.Common.GlobalContext;
    using O.Common.LogicService;
    using O.Common.LogicServiceFIX;
    using O.Common.Public;
    using O.Common.Skin;
    using O.Common.Thread;
    using O.FixBizCommon;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// CacheItem, from the generic base, supplies the position record, and every lookup key and
    /// amount below comes from it, so a row is only meaningful once CacheItem is set.
    /// </summary>
    public class BondPositionEntity : CacheViewModel<IOutBankPositionCache>
    {
        
        
        
        /// <summary>
        /// Per-row copies of the reference records; each property getter below fills its own field
        /// on first use and reuses it afterwards.
        /// </summary>
        private IBondAppraiseInnerCache _bondAppraiseInner;

        /// <summary>
        /// Unlike the other fields, no getter loads this one; only SetValue assigns it, so it stays
        /// null until SetValue runs.
        /// </summary>
        private IBondAppraiseOutCache _bondAppraiseOut;

        private IBondQueryCache _bondInfo;

        private IStockQueryCache _bankStock;
        
        private IStockCache _stock;

        /// <summary>
        /// 证券资料缓存类
        /// </summary>
       [Browsable(false)]
        [DisplayName("证券资料缓存类")]
        public IStockCache Stock
        {
            get
            {
                // The lookup is repeated whenever the held record is null or reports IsNull, so an
                // empty result is retried on each read rather than kept for the row's lifetime.
                if (this._stock == null || _stock.IsNull())
                {
                    // This lookup takes the report code first and the market number second, the
                    // reverse of the other lookups in this class; keep that order when editing it.
                    this._stock = GContext.Get<IClientCacheReader>().Stock.GetPK(this.CacheItem.ReportCode, this.CacheItem.MarketNo, false);
                }
                return _stock;
            }
        }

        /// <summary>
        /// 银行间证券资料缓存类
        /// </summary>
        [Browsable(false)]
        [DisplayName("银行间证券资料缓存类")]
        public IStockQueryCache BankStock
        {
            get
            {
                // Same retry rule as Stock: a missing or empty record is fetched again on the next
                // read.
                if (this._bankStock == null || _bankStock.IsNull())
                {
                    this._bankStock = GContext.Get<IClientCacheReader>().StockQuery.GetPK(this.CacheItem.MarketNo, this.CacheItem.ReportCode, false);
                }
                return _bankStock;
            }
        }

        /// <summary>
        /// 债券属性缓存类
        /// </summary>
        [Browsable(false)]
        [DisplayName("债券属性缓存类")]
        public IBondQueryCache BondInfo
        {
            get
            {
                // BondInfo feeds DepositOrgan, ChinaBondYield and ChinaBondModDuration, so those
                // columns all depend on this lookup finding a record.
                if (this._bondInfo == null || _bondInfo.IsNull())
                {
                    this._bondInfo = GContext.Get<IClientCacheReader>().BondQuery.GetPK(this.CacheItem.MarketNo, this.CacheItem.ReportCode, false);
                }
                return _bondInfo;
            }
        }

        [Browsable(false)]
        [DisplayName("债券内部评级缓存类")]
        public IBondAppraiseInnerCache BondAppraiseInner
        {
            get
            {
                // InnerAppraise reads through this getter, so each read of that column may trigger
                // a fresh lookup while no rating exists.
                if (this._bondAppraiseInner == null || _bondAppraiseInner.IsNull())
                {
                    this._bondAppraiseInner = GContext.Get<IClientCacheReader>().BondAppraiseInner.GetPK(this.CacheItem.MarketNo, this.CacheItem.ReportCode, false);
                }
                return _bondAppraiseInner;
            }
        }
        /// <summary>
        /// 债券外部评级缓存类
        /// </summary>
        [DisplayName("债券外部评级缓存类")]
        [Browsable(false)]
        public IBondAppraiseOutCache BondAppraiseOut
        {
            get
            {
                // Returns the stored value with no lookup, so this reflects whatever SetValue last
                // assigned.
                return this._bondAppraiseOut;
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.MonitorBoxText, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("证券代码")]
        public string BondCode
        {
            get
            {
                // The code comes from the Stock record rather than directly from
                // CacheItem.ReportCode, so this column depends on the Stock lookup succeeding.
                return this.Stock.ReportCode;
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.MonitorText, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [ColumnWidth(120, -1, -1, true)]
        [Browsable(true)]
        public string BondName
        {
            get
            {
                return this.Stock.StockName;
            }
        }


        /// <summary>
        /// 持仓数量(万元)
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomFormat, "{0:N4}", RoundMode.DefaultRound)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PanelText, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("持仓数量(万元)")]
        public double PositionAmount
        {
            get
            {
                // The raw amount is divided by 100 and shown with four decimals; for example, a
                // CurrentAmount of 12345 gives 123.45, displayed as 123.4500.
                return this.CacheItem.CurrentAmount/100d;
            }
        }

        /// <summary>
        /// 当日买数量（万元）
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [DisplayName("当日买数量（万元）")]
        [ColumnColor(OSkinManager.ColorSetEnum.PanelText, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomFormat, "{0:N4}", RoundMode.DefaultRound)]
        public double TodayBuyAmount
        {
            get
            {
                // Same scaling as PositionAmount: a BuyAmount of 500 is shown as 5.0000.
                return this.CacheItem.BuyAmount/100d;
            }
        }

        /// <summary>
        /// 当日卖数量（万元）
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("当日卖数量（万元）")]
        [ColumnColor(OSkinManager.ColorSetEnum.PanelText, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomFormat, "{0:N4}", RoundMode.DefaultRound)]
        [ColumnFont(true)]
        public double TodaySaleAmount
        {
            get
            {
                // Same scaling as PositionAmount, applied to the cache item's SaleAmount.
                return this.CacheItem.SaleAmount/100d;
            }
        }

        /// <summary>
        /// 市值（元）
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ControlTitleText, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default, OSkinManager.ColorSetEnum.Default)]
        [DisplayName("市值(元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.CustomFormat, "{0:N2}", RoundMode.DefaultRound)]
        public double MarketValue
        {
            get
            {
                // Recomputed on every read from the fund, market, code, original real cost,
                // current amount and pretrade amount. Nothing is cached here, so the value follows
                // any change in those fields at once.
                return PositionCalculate.GetBondPositionValue(this.CacheItem.FundId, this.CacheItem.MarketNo, this.CacheItem.ReportCode, this.CacheItem.OriginalRealCost, this.CacheItem.CurrentAmount, this.CacheItem.PretradeAmount);
            }
        }

        /// <summary>
        /// 内部评级
        /// </summary>
        [Browsable(true)]
        [CellDictionary(610302, new string[0], new string[0])]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("内部评级")]
        public string InnerAppraise
        {
            get
            {
                // A missing or empty internal rating record yields an empty string instead of a
                // null value, so the dictionary column always receives a string.
                if (this.BondAppraiseInner != null && !this.BondAppraiseInner.IsNull())
                {
                    return this.BondAppraiseInner.OverallAppraise;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 外部评级
        /// </summary>
        [Browsable(true)]
        [CellDictionary(610302, new string[0], new string[0])]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("外部评级")]
        public string OuterAppraise
        {
            get
            {
                // This returns an empty string until SetValue has stored a non-empty external
                // rating record.
                if (this.BondAppraiseOut != null && !this.BondAppraiseOut.IsNull())
                {
                    return this.BondAppraiseOut.OverallAppraise;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 托管机构
        /// </summary>
        [CellDictionary(10075, new string[0], new string[0])]
        [ColumnWidth(120, -1, -1, true)]
        [DisplayName("托管机构")]
        [Browsable(true)]
        public char DepositOrgan
        {
            get
            {
                // An unset trustee, which is the default char '\0', is reported as '0' instead;
                // any other trustee code is passed through unchanged.
                if (this.BondInfo.Trustee == '\0')
                {
                    return '0';
                }
                else
                {
                    return this.BondInfo.Trustee;
                }
            }
        }


        /// <summary>
        /// 中债登估值收益率
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [ColumnFont(true)]
        [DisplayName("中债登估值收益率")]
        [Browsable(true)]
        public double ChinaBondYield
        {
            get
            {
                // Read straight from the bond attribute record each time, with no scaling or
                // rounding applied here.
                return this.BondInfo.ValuateYieldRate;
            }
        }


        /// <summary>
        /// 中债登修正久期
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("中债修正久期")]
        public double ChinaBondModDuration
        {
            get
            {
                // Like ChinaBondYield, this is passed through unchanged from BondInfo.
                return this.BondInfo.ValuateDuration;
            }
        }

        /// <summary>
        /// FundId
        /// </summary>
        [ColumnWidth(110, -1, -1, true)]
        [CellTranslate(typeof(BondPositionEntity), typeof(IFundCacheTable), "FundName", new string[] {
                "FundId"}, new System.Type[0])]
        [Browsable(true)]
        [DisplayName("产品")]
        public int FundId
        {
            get
            {
                // The raw fund ID is returned, and the CellTranslate attribute maps it to FundName
                // through IFundCacheTable for display.
                return this.CacheItem.FundId;
            }
        }

        /// <summary>
        /// AssetId
        /// </summary>
        [ColumnWidth(150, -1, -1, true)]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(BondPositionEntity), typeof(IAssetCacheTable), "AssetName", new string[] {
                "AssetId"}, new System.Type[0])]
        [DisplayName("单元")]
        public int AssetId
        {
            get
            {
                // The raw asset ID is returned; CellTranslate shows it as AssetName from
                // IAssetCacheTable.
                return this.CacheItem.AssetId;
            }
        }

        /// <summary>
        /// CombiId
        /// </summary>
        [CellTranslate(typeof(BondPositionEntity), typeof(ICombiCacheTable), "CombiName", new string[] {
                "CombiId"}, new System.Type[0])]
        [DisplayName("组合")]
        [ColumnWidth(150, -1, -1, true)]
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        public int CombiId
        {
            get
            {
                // The raw combination ID is returned; CellTranslate shows it as CombiName from
                // ICombiCacheTable.
                return this.CacheItem.CombiId;
            }
        }






		/// <summary>
		/// This is the only place the external rating is set. It stores whatever
		/// BankCommonFunc.GetLowestOutAppraise returns for this item's market number and report
		/// code. Calling it again replaces the earlier value, so OuterAppraise reflects the most
		/// recent call.
		/// </summary>
		public override void SetValue()
		{
			this._bondAppraiseOut = BankCommonFunc.GetLowestOutAppraise(this.CacheItem.MarketNo, this.CacheItem.ReportCode);
		}
    }
}
