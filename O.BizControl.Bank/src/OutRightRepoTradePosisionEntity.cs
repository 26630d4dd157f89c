/*
 * Wraps one interbank position record as a grid row for the carry-trade position view. Amount and
 * id columns read straight from the position record. Security, bond, rating and sell-enable
 * records are looked up in the global client cache reader on first read and then kept in fields.
 * Most lookups are keyed by the position's market number and report code. The sell-enable lookup
 * instead uses the combination id and the security's report code. The external rating is never
 * looked up here; it is filled only by SetValue, so it stays empty until SetValue has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using O.BizCommon.FixCache;
using O.Common.Public;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.FixBizCommon;
using O.BizControl.GridControls;
using O.Common.Skin;
using O.BizControl;
using O.BizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 外汇系统套息持仓实体
    /// </summary>
    public class OutRightRepoTradePosisionEntity : CacheViewModel<IOutBankPositionCache>
    {
        #region 固定属性
        //银行间持仓信息
        IOutBankPositionCache _repoBankPositionCache;
        //证券基础信息表
        IStockCache _stock;
        //银行间证券信息
        IStockQueryCache _bankStock;
        //债券属性信息
        IBondQueryCache _bondInfo;
        //债券内部评级
        IBondAppraiseInnerCache _bondAppraiseInner;
        //债券外部评级
        IBondAppraiseOutCache _bondAppraiseOut;
        //头寸可用缓存
        IBankTradeSellEnableCache _localSellEnableCache;

        /// <summary>
        /// 外汇系统套息持仓实体
        /// </summary>
        public OutRightRepoTradePosisionEntity(O.BizCommon.FixCache.IOutBankPositionCache cache)
        {
            // This record backs every amount, id and lookup key below; the parameterless
            // constructor leaves it null.
            _repoBankPositionCache = cache;
        }

        /// <summary>
        /// 外汇系统套息持仓实体
        /// </summary>
        public OutRightRepoTradePosisionEntity()
        {
        }
        #endregion

        #region 缓存表
        /// <summary>
        /// 证券信息基础表
        /// </summary>
        [DisplayName("证券资料缓存类")]
        [Browsable(false)]
        public IStockCache Stock
        {
            get
            {
                // A kept result is reused only while it is non-null and IsNull reports false;
                // otherwise the lookup repeats on every read. Here GetPK takes report code before
                // market, whereas the other lookups pass market first.
                if (_stock == null || _stock.IsNull())
                {
                    _stock = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(_repoBankPositionCache.ReportCode, _repoBankPositionCache.MarketNo, false);

                }
                return _stock;
            }
        }

        /// <summary>
        /// 银行间证券信息
        /// </summary>
        [Browsable(false)]
        [DisplayName("银行间证券资料缓存类")]
        public IStockQueryCache BankStock
        {
            get
            {
                if (_bankStock == null || _bankStock.IsNull())
                {
                    // Same lazy pattern as Stock, keyed by market number then report code.
                    _bankStock = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().StockQuery.GetPK(_repoBankPositionCache.MarketNo, _repoBankPositionCache.ReportCode, false);
                }
                return _bankStock;
            }
        }

        /// <summary>
        /// 证券属性类
        /// </summary>
        [Browsable(false)]
        [DisplayName("债券属性缓存类")]
        public IBondQueryCache BondInfo
        {
            get
            {
                if (_bondInfo == null || _bondInfo.IsNull())
                {
                    // Bond attributes feed Trustee, Yield and ModifiedDuration, all of which read
                    // this property.
                    _bondInfo = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().BondQuery.GetPK(_repoBankPositionCache.MarketNo, _repoBankPositionCache.ReportCode, false);
                }
                return _bondInfo;
            }
        }

        /// <summary>
        /// 债券内部评级
        /// </summary>
        [Browsable(false)]
        [DisplayName("债券内部评级缓存类")]
        public IBondAppraiseInnerCache BondAppraiseInner
        {
            get
            {
                if (_bondAppraiseInner == null || _bondAppraiseInner.IsNull())
                {
                    // Lazily loaded like the others; InnerAppraise checks the result for null and
                    // IsNull before use.
                    _bondAppraiseInner = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().BondAppraiseInner.GetPK(_repoBankPositionCache.MarketNo, _repoBankPositionCache.ReportCode, false);
                }
                return _bondAppraiseInner;
            }
        }

        /// <summary>
        /// 债券外部评级
        /// </summary>
        [DisplayName("债券外部评级缓存类")]
        [Browsable(false)]
        public IBondAppraiseOutCache BondAppraiseOut
        {
            get
            {
                // There is no lazy lookup here: the field is set only by SetValue, so before that
                // this returns null.
                return _bondAppraiseOut;
            }
        }

        /// <summary>
        /// 外部缓存
        /// </summary>
        [DisplayName("数量可用缓存")]
        [Browsable(false)]
        public IBankTradeSellEnableCache SellEnableCache
        {
            get
            {
                if (_localSellEnableCache == null || _localSellEnableCache.IsNull())
                {
                    // The sell-enable key uses ReportCode, which reads Stock, so without a
                    // security record no lookup is made and null is returned; T0EnableAmount and
                    // T1EnableAmount then show 0.
                    if (Stock == null || Stock.IsNull())
                        return null;
                    // Keyed by combination id and the security's report code plus the fixed
                    // arguments 5 and '1'; the result is kept like the other lookups.
                    _localSellEnableCache = O.Common.GlobalContext.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().
                      BankTradeSellEnable.GetPK(CombiId, ReportCode, 5, '1', false);
                }
                else
                {
                    // Each read of a kept record refreshes its access time in that cache.
                    _localSellEnableCache.RefreshAccessTime();
                }
                return _localSellEnableCache;
            }
        }

        #endregion

        #region 自定义字段
        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnColor(OSkinManager.ColorSetEnum.Request, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [Browsable(true),ColumnWidth(80),ColumnFont]
        public string ReportCode
        {
            get
            {
                // Taken from the security record rather than from the position's own report code.
                return Stock.ReportCode;
            }
        }

        /// <summary>
        /// 证券简称
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.Result, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("证券名称")]
        public string StockName
        {
            get
            {
                return Stock.StockName;
            }
        }

        /// <summary>
        /// 原币持仓
        /// </summary>
        [DisplayName("持仓（万元）")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.Total, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [ColumnFont]
        [Browsable(true)]
        public double PositionAmount
        {
            get
            {
                // The raw current amount is divided by 100 for this column; for example a stored
                // 250000 shows as 2500.
                return _repoBankPositionCache.CurrentAmount / 100d;
            }
        }

        /// <summary>
        /// 当日买入
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.Total, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [Browsable(true),ColumnWidth(80),DisplayName("当日买数量（万元）")]
        [ColumnFont]
        public double BuyAmount
        {
            get
            {
                // Same divide-by-100 scaling as PositionAmount, applied to the day's buy amount.
                return _repoBankPositionCache.BuyAmount/100d;
            }
        }

        /// <summary>
        /// 当日卖出
        /// </summary>
        [DisplayName("当日卖数量（万元）")]
        [ColumnColor(OSkinManager.ColorSetEnum.Total, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [Browsable(true), ColumnWidth(80)]
        [ColumnFont]
        public double SellAmount
        {
            get
            {
                // Reads SaleAmount from the position record, scaled by 100 like the other amount
                // columns.
                return _repoBankPositionCache.SaleAmount / 100d;
            }
        }

        /// <summary>
        /// 持仓市值
        /// </summary>
        [ColumnColor((OSkinManager.ColorSetEnum)40, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [ColumnFont]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.Round128)]
        [ColumnWidth(120)]
        [DisplayName("市值(元)")]
        [Browsable(true)]
        public double MarketValue
        {
            get
            {
                // PositionCalculate computes the value from fund, market, code, original real
                // cost, current amount and pretrade amount. Unlike the amount columns, the result
                // is not divided by 100; it is formatted as money with two decimals.
                return PositionCalculate.GetBondPositionValue(_repoBankPositionCache.FundId,_repoBankPositionCache.MarketNo,
                    _repoBankPositionCache.ReportCode,_repoBankPositionCache.OriginalRealCost,_repoBankPositionCache.CurrentAmount,
                    _repoBankPositionCache.PretradeAmount);
            }
        }

        /// <summary>
        /// T＋0可用头寸：根据SR2 指令初始化和动态更新；
        /// </summary>
        [ColumnFont]
        [DisplayName("T+0可用")]
        [ColumnColor(OSkinManager.ColorSetEnum.Total, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public double T0EnableAmount
        {
            get
            {
                // Reading SellEnableCache once into a local means the lazy lookup or access-time
                // refresh runs once per read, not twice. A null cache shows 0; otherwise the T+0
                // amount is scaled by 100.
                IBankTradeSellEnableCache sellEnable = SellEnableCache;
                return sellEnable != null ? sellEnable.T0StockEnableAmount / 100d : 0d;
            }
        }

        /// <summary>
        /// T＋1可用头寸：根据SR2 指令初始化，并根据委托回报、成交回报的信息动态更新；
        /// </summary>
        [DisplayName("T+1可用")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.Total, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        [ColumnFont]
        [Browsable(true)]
        public double T1EnableAmount
        {
            get
            {
                IBankTradeSellEnableCache sellEnable = SellEnableCache;
                // Same pattern as T0EnableAmount, using the T+1 enable amount.
                return sellEnable != null ? sellEnable.T1StockEnableAmount / 100d : 0d;
            }
        }

        /// <summary>
        /// 内部评级
        /// </summary>
        [DisplayName("内部评级")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(610302)]
        public string InnerAppraise
        {
            get
            {
                // The first read of BondAppraiseInner performs the lookup, and later reads return
                // the kept record. A missing or placeholder rating yields an empty string.
                if (BondAppraiseInner != null && !BondAppraiseInner.IsNull())
                {
                    return BondAppraiseInner.OverallAppraise;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 外部评级
        /// </summary>
        [CellDictionary(610302)]
        [DisplayName("外部评级")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public string OutAppraise
        {
            get
            {
                // This returns a rating only after SetValue has stored the lowest external rating;
                // before that the field is null and an empty string is returned.
                if (BondAppraiseOut != null && !BondAppraiseOut.IsNull())
                {
                    return BondAppraiseOut.OverallAppraise;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 托管机构
        /// </summary>
        [DisplayName("托管机构")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string Trustee
        {
            get
            {
                // The trustee code from the bond record is turned into a string and used as the
                // key into dictionary 10075. The column shows that entry's SubDicName, and the
                // GetPK result is used without a null check.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(10075, BondInfo.Trustee.ToString(), false).SubDicName;
            }
        }

        /// <summary>
        /// 中债登估值收益率
        /// </summary>
        [ColumnWidth(80)]
        [Browsable(true)]
        [ColumnFont]
        [DisplayName("中债登估值收益率")]
        public double Yield
        {
            get
            {
                // Read straight from the lazily loaded bond record, with no scaling.
                return BondInfo.ValuateYieldRate;
            }
        }

        /// <summary>
        /// 估价修正久期
        /// </summary>
        [ColumnFont]
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("估价修正久期")]
        public double ModifiedDuration
        {
            get
            {
                // Comes from the same bond record as Yield, unscaled.
                return BondInfo.ValuateDuration;
            }
        }

        /// <summary>
        /// 产品号
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [CellTranslate(typeof(OutRightRepoTradePosisionEntity), typeof(IFundCacheTable), "FundName", new string[] { "FundId" }, new Type[] { })]
        [ColumnWidth(110)]
        public int FundId
        {
            get
            {
                // The raw fund id is shown through CellTranslate as FundName from the fund cache
                // table.
                return _repoBankPositionCache.FundId;
            }
        }

        /// <summary>
        /// 产品单元
        /// </summary>
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(OutRightRepoTradePosisionEntity), typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" }, new Type[] { })]
        [Browsable(true)]
        [DisplayName("单元")]
        [ColumnWidth(150)]
        public int AssetId
        {
            get
            {
                // Translated to AssetName from the asset cache table for display.
                return _repoBankPositionCache.AssetId;
            }
        }

        /// <summary>
        /// 组合
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(150)]
        [CellTranslate(typeof(OutRightRepoTradePosisionEntity), typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" }, new Type[] { })]
        public int CombiId
        {
            get
            {
                // Besides display as CombiName, this id is part of the sell-enable lookup key.
                return _repoBankPositionCache.CombiId;
            }
        }

        #endregion

        /// <summary>
        /// 设置value
        /// </summary>
        public override void SetValue()
        {
            // BankCommonFunc picks the lowest external rating for the base record's market number
            // and report code. This is the only place the field is set, so BondAppraiseOut and
            // OutAppraise return a rating only after this runs.
            _bondAppraiseOut = BankCommonFunc.GetLowestOutAppraise(CacheItem.MarketNo, CacheItem.ReportCode);
        }
    }
}
