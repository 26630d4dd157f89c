/*
 * A grid row view model for one interbank outright repo position: it wraps a position cache record
 * (CacheItem) and exposes display columns whose attributes set caption, width, color and lookups.
 * The amount columns divide the record's raw amounts by 100, and market value is delegated to
 * PositionCalculate. Reference data (security, interbank security, bond, inner rating,
 * sell-enable) is fetched lazily through GContext client cache readers, keyed by the record's
 * market number and report code, and kept in private fields. The outer rating is not fetched
 * lazily; SetValue must run before OutAppraise can show anything.
 */
namespace O.BizControl.Bank
{
    #region using

    using System;
    using System.ComponentModel;
    using O.BizCommon.Cache;
    using O.BizCommon.FixCache;
    using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
    using O.BizControl.GridControls;
    using O.Common.Public;
    using O.Common.Skin;
    using O.Common.GlobalContext;
    using O.FixBizCommon;
    using System.Runtime.CompilerServices;
    using ColorSetEnum = O.Common.Skin.OSkinManager.ColorSetEnum;

    #endregion

    /// <summary>
    /// 银行间买断式回购  持仓实体
    /// </summary>
    public class OutRightRepoInsPosisionEntity : CacheViewModel<IOutBankPositionCache>
    {  
        #region 私有属性

        /// <summary>
        /// Record passed to the one-argument constructor; the getters below read the position
        /// through the base class's CacheItem.
        /// </summary>
        private IOutBankPositionCache _repoBankPositionCache;    

        //证券资料缓存
        private IStockCache _stock; 

        //银行间证券资料缓存
        private IStockQueryCache _bankStock;

        //债券缓存
        private IBondQueryCache _bondInfo;

        //内部评级缓存类
        private IBondAppraiseInnerCache _bondAppraiseInner;

        //外部评级缓存类
        private IBondAppraiseOutCache _bondAppraiseOut;

        //数量可用缓存
        private IBankOutInsSellEnableCache _localSellEnableCache;  
       
        #endregion

        #region 构造函数
        
        /// <summary>
        /// Only stores the given record; every reference-data field stays null until its getter
        /// first runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoInsPosisionEntity(IOutBankPositionCache cache)
        {
            _repoBankPositionCache = cache;
        }

        /// <summary>
        /// Leaves every field null, so each lazy getter performs its lookup on first access and
        /// SetValue is still needed for the outer rating.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoInsPosisionEntity()
        {
            _repoBankPositionCache = null;
            _stock = null;
            _bankStock = null;
            _bondInfo = null;
            _bondAppraiseInner = null;
            _bondAppraiseOut = null;
            _localSellEnableCache = null;
        }

        #endregion

      
        #region 属性

        /// <summary>
        /// 证券代码
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnWidth(80, -1)]
        [ColumnFont(true)]
        [ColumnColor(ColorSetEnum.TitleStock, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        public string ReportCode
        {
            // Reads the code from the security record rather than from CacheItem, so the first
            // read triggers the Stock lookup by the position's code and market.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.Stock.ReportCode; }
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnWidth(80, -1)]
        [ColumnColor(ColorSetEnum.TitleStockName, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        public string StockName
        {
            // Also goes through Stock, sharing the same cached security record as ReportCode.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.Stock.StockName; }
        }

        /// <summary>
        /// 持仓
        /// </summary>
        [Browsable(true)]
        [DisplayName("持仓（万元）")]
        [ColumnWidth(80, -1)]
        [ColumnColor(ColorSetEnum.TitleAmount, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        [ColumnFont(true)]
        public double PositionAmount
        {
            // Raw amount divided by 100 for the column, e.g. a CurrentAmount of 250000 shows as
            // 2500.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.CacheItem.CurrentAmount/100d; }
        }

        /// <summary>
        /// 当日买
        /// </summary>
        [Browsable(true)]
        [DisplayName("当日买数量（万元）")]
        [ColumnWidth(80, -1)]
        [ColumnColor(ColorSetEnum.TitleAmount, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        [ColumnFont(true)]
        public double BuyAmount
        {
            // Same division by 100 as PositionAmount, applied to the record's BuyAmount.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.CacheItem.BuyAmount/100d; }
        }

        /// <summary>
        /// 当日卖
        /// </summary>
        [Browsable(true)]
        [DisplayName("当日卖数量（万元）")]
        [ColumnWidth(80, -1)]
        [ColumnColor(ColorSetEnum.TitleAmount, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        [ColumnFont(true)]

        public double SellAmount
        {
            // Uses the record's SaleAmount, divided by 100 like the other amount columns.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.CacheItem.SaleAmount/100d; }
        }

        /// <summary>
        /// 市值
        /// </summary>
        [Browsable(true)]
        [DisplayName("市值(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}", RoundMode.None)]
        [ColumnWidth(120, -1)]
        [ColumnColor(ColorSetEnum.TitleBalance, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        [ColumnFont(true)]
        public double MarketValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Passes the raw, undivided CurrentAmount and PretradeAmount together with fund,
                // market, code and original real cost; the {0:N2} format then shows two decimals
                // with group separators.
                return PositionCalculate.GetBondPositionValue(CacheItem.FundId,
                                                              CacheItem.MarketNo,
                                                              CacheItem.ReportCode,
                                                              CacheItem.OriginalRealCost,
                                                              CacheItem.CurrentAmount,
                                                              CacheItem.PretradeAmount);
            }
        }

        /// <summary>
        /// T+0可用
        /// </summary>
        [Browsable(true)]
        [DisplayName("T+0可用")]
        [ColumnWidth(80, -1)]
        [ColumnColor(ColorSetEnum.TitleAmount, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        [ColumnFont(true)]
        public double T0EnableAmount
        {
            // Shows 0 when SellEnableCache returns null because the security record is missing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { var sellEnable = this.SellEnableCache; return sellEnable == null ? 0d : sellEnable.T0StockEnableAmount/100d; }
        }

        /// <summary>
        /// T+1可用
        /// </summary>
        [Browsable(true)]
        [DisplayName("T+1可用")]
        [ColumnWidth(80, -1)]
        [ColumnColor(ColorSetEnum.TitleAmount, ColorSetEnum.CellRgb, ColorSetEnum.CellRgb)]
        [ColumnFont(true)]
        public double T1EnableAmount
        {
            // The property is read once into a local so the sell-enable lookup runs at most once
            // per get, and a null result shows as 0 like the T+0 column.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { var sellEnable = this.SellEnableCache; return sellEnable == null ? 0d : sellEnable.T1StockEnableAmount/100d; }
        }


        /// <summary>
        /// 内部评级
        /// </summary>
        [Browsable(true)]
        [DisplayName("内部评级")]
        [ColumnWidth(80, -1)]
        [CellDictionary(610302, new string[] { }, new string[] { })]
        public string InnerAppraise
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {

                // Checks both a null reference and an IsNull record; either case yields an empty
                // string instead of a rating.
                if (null != this.BondAppraiseInner && !this.BondAppraiseInner.IsNull())
                {
                    return this.BondAppraiseInner.OverallAppraise;
                }
                return string.Empty;
            }
        }


        /// <summary>
        /// 外部评级
        /// </summary>
        [Browsable(true)]
        [DisplayName("外部评级")]
        [ColumnWidth(80, -1)]
        [CellDictionary(610302, new string[] { }, new string[] { })]
        public string OutAppraise
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // BondAppraiseOut is only filled by SetValue, so until SetValue runs this branch
                // is skipped and the column is empty.
                if (null != this.BondAppraiseOut && !this.BondAppraiseOut.IsNull())
                {

                    return this.BondAppraiseOut.OverallAppraise;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 托管机构
        /// </summary>
        [Browsable(true)]
        [DisplayName("托管机构")]
        [ColumnWidth(80, -1)]
        public string Trustee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
              // Converts the bond's Trustee value to a string, looks it up in dictionary 10075 and
              // shows its SubDicName; nothing is cached, so every read repeats the context and
              // dictionary lookup.
              return O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(10075,this.BondInfo.Trustee.ToString(),false).SubDicName;
            }
        }


        /// <summary>
        /// 中债登估值收益率
        /// </summary>
        [Browsable(true)]
        [DisplayName("中债登估值收益率")]
        [ColumnWidth(80, -1)]
        [ColumnFont(true)]
        public double Yield
        {
            // Read straight from the bond record, which is fetched lazily by market number and
            // report code on first use.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.BondInfo.ValuateYieldRate; }
        }

        /// <summary>
        /// 估价修正久期
        /// </summary>
        [DisplayName("估价修正久期")]
        [Browsable(true)]
        [ColumnWidth(80, -1)]
        [ColumnFont(true)]
        public double ModifiedDuration
        {
            // Shares the bond record with Yield and Trustee, so only the first of these reads
            // performs the lookup.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.BondInfo.ValuateDuration; }
        }
      
        /// <summary>
        /// 产品
        /// </summary>
        [Browsable(true)]
        [DisplayName("产品")]
        [ColumnWidth(110, -1)]
        [CellTranslate(typeof(OutRightRepoInsPosisionEntity), typeof(IFundCacheTable), "FundName", new string[] { "FundId" }, new Type[] { })]
        public int FundId
        {
            // The raw fund id from the record; the CellTranslate attribute names IFundCacheTable
            // and FundName as the source for the displayed name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.CacheItem.FundId; }
        }

        /// <summary>
        /// 单元
        /// </summary>
        [Browsable(true)]
        [DisplayName("单元")]
        [ColumnWidth(150, -1)]
        [CellTranslate(typeof(OutRightRepoInsPosisionEntity), typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" }, new Type[] { })]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId
        {
            // Raw asset id from the record, translated for display through IAssetCacheTable's
            // AssetName per its attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.CacheItem.AssetId; }
        }

        /// <summary>
        /// 组合
        /// </summary>
        [Browsable(true)]
        [DisplayName("组合")]
        [ColumnWidth(150, -1)]
        [CellTranslate(typeof(OutRightRepoInsPosisionEntity), typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" }, new Type[] { })]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
             // Raw combination id; also used as the first key of the sell-enable lookup.
             [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.CacheItem.CombiId; }
        }

        /// <summary>
        /// 证券资料缓存类
        /// </summary>
        [Browsable(false)]
        [DisplayName("证券资料缓存类")]
        public IStockCache Stock
        {
            // The same pattern recurs in the getters below: fetch when the field is null or its
            // record reports IsNull, otherwise reuse the stored record.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._stock == null || this._stock.IsNull())
                {
                  
                    // This lookup takes report code before market number, while the other lookups
                    // in this class take market number first.
                    this._stock = GContext.Get<IClientCacheReader>().Stock.GetPK(CacheItem.ReportCode, this.CacheItem.MarketNo, false);
                }
                return this._stock;
            }
        }
 
        /// <summary>
        ///  银行间证券资料缓存类
        /// </summary>
        [Browsable(false)]
        [DisplayName("银行间证券资料缓存类")]
        public IStockQueryCache BankStock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._bankStock == null || this._bankStock.IsNull())
                {
                    // Keyed by market number then report code; a missing record is fetched again
                    // on each read until one is found.
                    this._bankStock = GContext.Get<IClientCacheReader>().StockQuery.GetPK(CacheItem.MarketNo, CacheItem.ReportCode, false);
                }
                return this._bankStock;
            }
        }
 


        /// <summary>
        /// 债券属性缓存类
        /// </summary>
        [Browsable(false)]
        [DisplayName("债券属性缓存类")]
        public IBondQueryCache BondInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._bondInfo == null || this._bondInfo.IsNull())
                {
                    // Bond record behind Trustee, Yield and ModifiedDuration, cached here after
                    // the first successful fetch.
                    this._bondInfo = GContext.Get<IClientCacheReader>().BondQuery.GetPK(CacheItem.MarketNo, CacheItem.ReportCode, false);
                }
                return this._bondInfo;
            }
        }


        /// <summary>
        /// 债券内部评级缓存类
        /// </summary>
        [Browsable(false)]
        [DisplayName("债券内部评级缓存类")]
        public IBondAppraiseInnerCache BondAppraiseInner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._bondAppraiseInner == null || this._bondAppraiseInner.IsNull())
                {
                    // Inner rating record, read by InnerAppraise only after its null and IsNull
                    // checks.
                    this._bondAppraiseInner = GContext.Get<IClientCacheReader>().BondAppraiseInner.GetPK(CacheItem.MarketNo, CacheItem.ReportCode, false);
                }
                return this._bondAppraiseInner;
            }
        }

        /// <summary>
        /// 债券外部评级缓存类
        /// </summary>
        [Browsable(false)]
        [DisplayName("债券外部评级缓存类")]
        public IBondAppraiseOutCache BondAppraiseOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // No lookup here; this returns whatever SetValue last stored, null before the
                // first call.
                return _bondAppraiseOut;
            }
        }
        /// <summary>
        /// 数量可用缓存
        /// </summary>
        [Browsable(false)]
        [DisplayName("数量可用缓存")]
        public IBankOutInsSellEnableCache SellEnableCache
        {
            // Returns null when no security record exists for the code and market; T0EnableAmount
            // and T1EnableAmount then show 0 for such a row.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Refreshes only when nothing usable is cached; a cached record that is not IsNull
                // is reused without asking the cache again.
                if (this._localSellEnableCache == null || _localSellEnableCache.IsNull())
                {

                    
                    // When the security record is missing, null is returned without storing
                    // anything, so the next read checks again rather than keeping an empty result.
                    if (Stock == null || Stock.IsNull())
                    {
                        return null;
                    }
                    // Uses the FixCache client reader rather than the one behind the other
                    // lookups, keyed by CombiId, the security's ReportCode and the constant 5.
                    this._localSellEnableCache = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsSellEnable.GetPK(CombiId, ReportCode, 5, false);
                }
                return this._localSellEnableCache;
            }
        }

          
        #endregion

        #region 公开方法

      
         /// <summary>
         /// Overrides the base hook and refreshes only the outer rating; every other reference
         /// field is loaded on demand by its getter.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetValue()
        {
            // Overwrites the field on each call with the result of
            // BankCommonFunc.GetLowestOutAppraise for the record's market and code, so calling it
            // again replaces any earlier rating.
            this._bondAppraiseOut = BankCommonFunc.GetLowestOutAppraise(this.CacheItem.MarketNo, this.CacheItem.ReportCode);
        }
        #endregion
    }
}
