/*
 * Holds one instruction row for a trading-screen grid, and its attributes choose which properties
 * appear as columns and how they are shown. Callers set the identifiers, amounts and price, and
 * the display properties turn those values into names and amounts through lookups in the global
 * context's client cache reader. Fund, unit, portfolio and quote lookups are made on first read
 * and kept in private fields, while stock, market and direction names are looked up again on every
 * read. EntrustBalance combines the instruction price, the live quote and a per-market amount rule
 * to give the amount shown in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Skin;
using O.BizCommon.EquityCache;
using O.BizCommon.Cache;
using O.BizCommon.H5Service;
using O.EquityCommon;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 磋商指令数据实体类
    /// </summary>
    public class InsOrderEntity
    {
        #region 私有字段
        /// <summary>
        /// These fields are filled by the private properties at the end of the class on first read.
        /// While a lookup returns null the field stays null, so the next read tries again.
        /// </summary>
        private IFundCache _fundCache;
        private IAssetCache _assetCache;
        private ICombiCache _combiCache;
        private IQuotationCache _h5Quote;
        #endregion

        #region 属性
        /// <summary>
        /// 数据实体
        /// </summary>
        [Browsable(false)]
        public ComboInsEntity Entity { get; set; }

        /// <summary>
        /// 指令主键编号
        /// </summary>
        [Browsable(false)]
        public int InsId { get; set; }

        /// <summary>
        /// 指令序号
        /// </summary>
        [Browsable(false)]
        [DisplayName("指令序号")]
        [ColumnWidth(100,-1,-1)]
        public string InsIdText { get { return this.InsId.ToString(); } }

        /// <summary>
        /// 产品编号
        /// </summary>
        [Browsable(false)]
        public int FundId { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [Browsable(true)]
        [DisplayName("产品")]
        [ColumnWidth(170, -1, -1)]
        public string FundName
        {
            get
            {
                // Reads the lazily loaded fund entry, so FundId must be set before the first read.
                // A missing entry or a blank name gives an empty cell rather than an exception.
                if (FundCache == null || string.IsNullOrWhiteSpace(FundCache.FundName))
                {
                    return "";
                }
                return FundCache.FundName;
            }
        }

        /// <summary>
        /// 单元编号
        /// </summary>
        [Browsable(false)]
        public int AssetId { get; set; }

        /// <summary>
        /// 单元名称
        /// </summary>
        [Browsable(true)]
        [DisplayName("单元")]
        [ColumnWidth(130, -1, -1)]
        [ColumnShowSupportComboFloor(false)]
        public string AssetName
        {
            get
            {
                // Works the same way as FundName but for the unit entry, and uses the same
                // whitespace test.
                if (AssetCache == null || string.IsNullOrWhiteSpace(AssetCache.AssetName))
                {
                    return "";
                }
                return AssetCache.AssetName;
            }
        }

        /// <summary>
        /// 组合编号
        /// </summary>
        [Browsable(false)]
        public int CombiId { get; set; }

        /// <summary>
        /// 组合名称
        /// </summary>
        [Browsable(true)]
        [DisplayName("组合名称")]
        [ColumnWidth(130, -1, -1)]
        [ColumnShowSupportComboFloor(true)]
        public string CombiName
        {
            get
            {
                // Unlike the two names above, a name made only of spaces passes this IsNullOrEmpty
                // test and is shown as it is.
                if (CombiCache == null || string.IsNullOrEmpty(CombiCache.CombiName))
                {
                    return "";
                }
                return CombiCache.CombiName;
            }
        }

        /// <summary>
        /// 证券类型
        /// </summary>
        [Browsable(false)]
        public int StockType
        {
            get
            {
                // Nothing is cached here: each read looks the stock up again by report code and
                // market, and the result is used directly without a null check.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(this.ReportCode, this.MarketNo, false).StockType;
            }
        }

        /// <summary>
        /// 指令证券编号
        /// </summary>
        [Browsable(false)]
        public int InsStockId { get; set; }

        /// <summary>
        /// 指令证券名称
        /// </summary>
        [Browsable(false)]
        public string StockName
        {
            get {
                // A fresh lookup on every read, keyed by ReportCode and MarketNo as StockType is.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(this.ReportCode, this.MarketNo, false).StockName;
            }
        }

        /// <summary>
        /// 委托证券代码
        /// </summary>
        [Browsable(false)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 交易市场编号
        /// </summary>
        [Browsable(false)]
        public int MarketNo { get; set; }

        /// <summary>
        /// 交易市场名称
        /// </summary>
        [Browsable(false)]
        public string MarketName {
            get {
                // Looks up the market on every read and takes the entry's name without a null
                // check.
                return GContext.Get<IClientCacheReader>().Market.GetPK(this.MarketNo, false).MarketName;
            }
        }

        /// <summary>
        /// 指令多空方向
        /// </summary>
        [Browsable(false)]
        public int EntrustDirectID { get; set; }

        /// <summary>
        /// 指令多空方向名称
        /// </summary>
        [Browsable(false)]
        public string EntrustDirectionName
        {
            get {
                // The direction id is turned into a string because the dictionary lookup keys its
                // sub-entries by string under a fixed dictionary code.
                return GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, this.EntrustDirectID.ToString(),false).SubDicName;
            }
        }

        [Browsable(false)]
        /// <summary>
        /// 指令价格
        /// </summary>
        public double InsPrice { get; set; }
        [Browsable(false)]
        /// <summary>
        /// 当前价格
        /// </summary>
        public double LastPrice
        {
            get
            {
                if (H5Quote == null)
                    return 0;
                else
                {
                    // A last price of zero is treated as no trade yet, so the previous close is
                    // used instead. For example, last 0 and previous close 12.30 gives 12.30.
                    // Without a quote snapshot the result is 0.
                    if (InsComm.DoubleEqualZero(H5Quote.LastPrice))
                    {
                        return H5Quote.PreClosePrice;
                    }
                    else
                    {
                        return H5Quote.LastPrice;
                    }
                }

            }
        }

        /// <summary>
        /// 指令价格
        /// </summary>
        [Browsable(true)]
        [DisplayName("指令价格")]
        [ColumnWidth(80, -1, -1)]
        [CellNumberDisplayFormat(NumberDisplayFormat.NumberFormat,"{0:N3}")]
        [ColumnColor(OSkinManager.ColorSetEnum.POrange, 0, 0, 0)]
        public string InsPriceText
        {
            get
            {
                // An exact zero price is shown as a blank cell, so an instruction with no set
                // price leaves the column empty.
                if (this.InsPrice != 0)
                {
                    return this.InsPrice.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 指令数量
        /// </summary>
        [Browsable(true)]
        [DisplayName("指令数量")]
        [ColumnWidth(80, -1, -1)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PBrown, 0, 0, 0)]
        public double InsAmount { get; set; }

        /// <summary>
        /// 指令未用数量
        /// </summary>
        [Browsable(true)]
        [DisplayName("指令剩余数量")]
        [ColumnWidth(120, -1, -1)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PBrown, 0, 0, 0)]
        public double UnInsAmount { get; set; }

        /// <summary>
        /// 已成交比例
        /// </summary>
        [Browsable(false)]
        public double Rate { get; set; }

        /// <summary>
        /// 指令执行比例
        /// </summary>
        [Browsable(true)]
        [DisplayName("比例")]
        [ColumnWidth(80, -1, -1)]
        [ColumnColor(OSkinManager.ColorSetEnum.PBrown, 0, 0, 0)]
        public string RateText {
            get {
                // The "#.##" pattern drops trailing zeros and the leading zero. For example, Rate
                // 0.1234 prints "12.34%", Rate 0.5 prints "50%", and Rate 0 prints only "%".
                return (this.Rate*100).ToString("#.##")+"%";
            }
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        [Browsable(false)]
        public double EntrustPrice { get; set; }

        /// <summary>
        /// 委托数量
        /// </summary>
        [Browsable(true)]
        [DisplayName("委托数量")]
        [ColumnWidth(80, -1, -1)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PBrown, 0, 0, 0)]
        public double EntrustAmount { get; set; }

        /// <summary>
        /// 委托金额
        /// </summary>
        [Browsable(true)]
        [DisplayName("委托金额")]
        [ColumnWidth(80, -1, -1)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PBlue, 0, 0, 0)]
        [CellNumberDisplayFormat(NumberDisplayFormat.NumberFormat,"{0:N2}")]
        public double EntrustBalance {
            get {
                double dM_PubEntrustBalance = 0;
                // The base price is the instruction price, and the quote's current price is used
                // only when the instruction price is exactly zero.
                double dM_Price = this.InsPrice;
                if (dM_Price == 0)
                {
                    dM_Price = this.LastPrice;
                }
                // This product is the result for any market other than 1 and 2. For example, 1000
                // at InsPrice 0 and LastPrice 10.5 gives 10500.
                dM_PubEntrustBalance = this.EntrustAmount * dM_Price;

                if (this.MarketNo == 1 || this.MarketNo == 2)
                {
                    // For markets 1 and 2 the business rule for this market, stock type and
                    // direction returns a code string, and that code replaces the base product
                    // below. StockType does a fresh stock lookup here.
                    string amountRule = SpotCommon.GetBusiness(this.MarketNo, this.StockType, this.EntrustDirectID).EntrustAmount;
                    switch (amountRule)
                    {
                        case "B":
                            // This code sets the amount to zero whatever the quantity.
                            dM_PubEntrustBalance = 0;
                            break;
                        case "B+":
                            // The price is ignored and the quantity is multiplied by a fixed 100,
                            // so 1000 becomes 100000.
                            dM_PubEntrustBalance = this.EntrustAmount * 100;
                            break;
                        case "B+m":
                            // Uses the quote's upper limit price. Without a quote snapshot the
                            // limit counts as 0 and the amount becomes 0.
                            Double dMyUplimitedPrice = this.H5Quote == null ? 0 : this.H5Quote.UplimitedPrice;
                            dM_PubEntrustBalance = this.EntrustAmount * dMyUplimitedPrice;
                            break;
                        case "S-":
                            // Uses the lower limit price in the same way, with 0 when no quote is
                            // available.
                            Double dMyDownlimitedPrice = this.H5Quote == null ? 0 : this.H5Quote.DownlimitedPrice;
                            dM_PubEntrustBalance = this.EntrustAmount * dMyDownlimitedPrice;
                            break;
                        case "S":
                            {
                                // This uses the equity-cache reader named in full, not the aliased
                                // Cache reader used elsewhere, because it is the one that exposes
                                // the ShszBond lookup.
                                IShszBondCache cache = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().ShszBond.GetPK(this.ReportCode, this.MarketNo, true);

                                double dMyBondInterest = 0;
                                // Bond interest is added to the price only when the bond trades on
                                // net price. For example, 100 at price 99.5 with interest 1.2
                                // gives 10070, and without the flag gives 9950.
                                if (cache.IsNetPriceTrade)
                                {
                                    dMyBondInterest = cache.BondInterest;
                                }

                                dM_PubEntrustBalance = this.EntrustAmount * (dM_Price + dMyBondInterest);
                                break;
                            }
                        default:
                            // Any other rule code keeps the base product of quantity and price.
                            dM_PubEntrustBalance = this.EntrustAmount * dM_Price ;
                            break;
                    }
                }
                return dM_PubEntrustBalance;
            }
        }

        /// <summary>
        /// 是否能成交部分数量
        /// </summary>
        [Browsable(false)]
        public bool IsDealPartNum { get; set; }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        [Browsable(false)]
        public int IsExec { get; set; }

        /// <summary>
        /// 是否可以执行中文名
        /// </summary>
        [Browsable(true)]
        [DisplayName("执行标记")]
        [ColumnWidth(110, -1, -1)]
        public string IsExecText
        {
            get {
                // Only the values 1, -1 and 2 have labels, and any other value shows as an empty
                // cell.
                if (this.IsExec == 1)
                {
                    return "正常";
                }
                else if (this.IsExec == -1)
                {
                    return "人工锁定";
                }
                else if (this.IsExec == 2)
                {
                    return "系统锁定";
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 指令浮动数量
        /// </summary>
        [Browsable(false)]
        public double InsCamUseNum { get; set; }

        /// <summary>
        /// 可以成交部分数量
        /// </summary>
        [Browsable(false)]
        public bool DealPartNum { get; set; }

        /// <summary>
        /// 指令的类型
        /// </summary>
        [Browsable(false)]
        public int InsDisplayType { get; set; }

        /// <summary>
        /// 指令类型对应的类型值
        /// </summary>
        [Browsable(false)]
        public char InsType { get; set; }

        /// <summary>
        /// 获取产品缓存
        /// </summary>
        private IFundCache FundCache {
            get {
                // The first successful lookup is kept, so changing FundId after this property has
                // been read leaves the old entry and name in place.
                if (this._fundCache == null)
                {
                    this._fundCache = GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId,false);
                }
                return this._fundCache;
            }
        }
        /// <summary>
        /// 获取单元缓存
        /// </summary>
        private IAssetCache AssetCache
        {
            get
            {
                if (this._assetCache == null)
                {
                    // The unit entry is cached in the same way as the fund entry and is keyed by
                    // AssetId when first read.
                    this._assetCache = GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId,false);
                }
                return this._assetCache;
            }
        }
        /// <summary>
        /// 获取组合缓存
        /// </summary>
        private ICombiCache CombiCache {
            get {
                if (this._combiCache == null)
                {
                    // The portfolio entry is cached in the same way and is keyed by CombiId when
                    // first read.
                    this._combiCache = GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId,false);
                }
                return this._combiCache;
            }
        }

        /// <summary>
        /// 获取当前证券行情
        /// </summary>
        private IQuotationCache H5Quote {
            get {
                if (_h5Quote == null)
                {
                    // The snapshot is fetched once, using the ReportCode and MarketNo present at
                    // the time of the fetch. If the fetch returns null, the next read tries again.
                    _h5Quote = GContext.Get<IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, false, ProxyQuotationType.Snap, true);
                }
                else
                {
                    // Later reads keep the held snapshot and only refresh its access time instead
                    // of fetching again. Each read of LastPrice or EntrustBalance therefore marks
                    // the snapshot as recently used.
                    _h5Quote.RefreshAccessTime();
                }
                return this._h5Quote;
            }
        }
        #endregion
    }
}
