/*
 * Two grid row view models for forced-close deal details: one for option deals and one for spot
 * deals. Each wraps a cache record through MultiCacheViewModel and exposes its fields as read-only
 * properties. The attributes on those properties (DisplayName, Browsable, width, colour, font,
 * number format, dictionary and translation) tell the grid how to show each column. Every column
 * reads the record through a private Model property, which fetches CacheItem again when the held
 * record is missing or reports IsNull. Both classes declare IDealModel and return fixed
 * InvestType, TradeInterfaceType and CacheType values, plus a Scale precision that is computed on
 * first read and then kept.
 */
using System;

namespace O.Menu.Manage.RiskQuery
{
    #region 期权 强平明细

    /// <summary>
    /// 期权-成交.
    /// </summary>
    public class ForceClearOptionDealEntity : O.BizControl.GridControls.MultiCacheViewModel<O.BizCommon.DerCache.IOptionRealdealCache>, IDealModel
    {
        /// <summary>
        /// Holds the cache record last taken from CacheItem, so most column reads skip going back
        /// to the base class; it starts null and is filled on the first Model access.
        /// </summary>
        private O.BizCommon.DerCache.IOptionRealdealCache _cache1 = null;

        /// <summary>
        /// Lazily resolves the row's record: if _cache1 is null, or the record reports IsNull, it
        /// is replaced with the current CacheItem. Otherwise the held instance is returned
        /// unchanged. Every public column below goes through here, so a record that becomes null is
        /// picked up again on the next read.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        private O.BizCommon.DerCache.IOptionRealdealCache Model
        {
            get
            {
                if (_cache1 == null || _cache1.IsNull())
                {
                    _cache1 = this.CacheItem;
                }
                return _cache1;
            }
        }

        /// <summary>
        /// Looks up the security in the client cache by the record's report code and market number,
        /// and does this anew on each access rather than storing the result.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        private O.BizCommon.Cache.IStockCache StockInfo
        {
            get
            {
                // The third argument false is passed through to GetPK as it stands, and the result
                // is used without a null check.
                return O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(Model.ReportCode, Model.MarketNo, false);
            }
        }
        [System.ComponentModel.DisplayName("成交序号")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public int RealdealSerialNo { get{ return this.Model.RealdealSerialNo;} }
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorDealCode)]
        [O.BizControl.GridControls.ColumnFont(true)]
        [System.ComponentModel.DisplayName("证券代码")]
        [System.ComponentModel.Browsable(true)]
        public string ReportCode { get { return this.Model.ReportCode; } }
        /// <summary>
        /// Reads the name straight from the global stock cache using this row's ReportCode and
        /// MarketNo, the same key StockInfo uses, without keeping the result between reads.
        /// </summary>
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorStockName)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [System.ComponentModel.DisplayName("证券名称")]
        [System.ComponentModel.Browsable(true)]
        public string StockName { get { return O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(this.ReportCode, this.MarketNo, false).StockName; } }
        /// <summary>
        /// Shown as text through the e14 dictionary, so the grid displays a translated label
        /// instead of the raw integer.
        /// </summary>
        [System.ComponentModel.DisplayName("委托方向")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellDictionary(O.Common.Public.DictionaryTypeID.e14)]
        [O.BizControl.GridControls.ColumnWidth(100)]
        public int EntrustDirection { get { return this.Model.EntrustDirection; } }
        /// <summary>
        /// Fixed at '1' for every option row, whatever the record holds; hidden from the grid.
        /// </summary>
        [System.ComponentModel.DisplayName("投资类型")]
        [System.ComponentModel.Browsable(false)]
        public char InvestType { get { return '1'; } }
        /// <summary>
        /// The three format strings below give prices three decimals, amounts none, and balances
        /// two; for example, 12.3456 shows as 12.346.
        /// </summary>
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Price, "{0:N3}")]
        [System.ComponentModel.DisplayName("成交价格")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public double DealPrice { get { return this.Model.DealPrice; } }
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Price, "{0:N0}")]
        [System.ComponentModel.DisplayName("成交数量")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public double DealAmount { get { return this.Model.DealAmount; } }
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Price, "{0:N2}")]
        [System.ComponentModel.DisplayName("成交金额")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public double DealBalance { get { return this.Model.DealBalance; } }
        /// <summary>
        /// Formatted as a time value; the grid receives the record's integer time as it stands.
        /// </summary>
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Time, "{0:N2}")]
        [System.ComponentModel.DisplayName("成交时间")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public int DealTime { get { return Model.DealTime; } }
        [System.ComponentModel.DisplayName("委托序号")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public int EntrustSerialNo { get { return Model.EntrustSerialNo; } }
        [System.ComponentModel.DisplayName("委托批号")]
        [System.ComponentModel.Browsable(false)]
        public int BatchSerialNo { get { return Model.BatchSerialNo; } }
        [System.ComponentModel.DisplayName("市场")]
        [System.ComponentModel.Browsable(false)]
        public int MarketNo { get { return Model.MarketNo; } }
        /// <summary>
        /// The grid turns the integer id into a readable name through the fund cache table's
        /// FundName; the combi and asset columns below do the same with CombiName and AssetName.
        /// </summary>
        [System.ComponentModel.DisplayName("产品")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.IFundCacheTable), "FundName")]
        public int FundId { get { return Model.FundId; } }
        /// <summary>
        /// ColumnShowSupportComboFloor is true here but false on the asset column, so the two
        /// translated columns are set up differently for that grid feature.
        /// </summary>
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(true)]
        [System.ComponentModel.DisplayName("组合")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.ICombiCacheTable), "CombiName")]
        public int CombiId { get { return Model.CombiId; } }
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.IAssetCacheTable), "AssetName")]
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(false)]
        [System.ComponentModel.DisplayName("单元")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        public int AssetId { get { return Model.AssetId; } }
        [O.BizControl.GridControls.ColumnFont(true)]
        [System.ComponentModel.DisplayName("总费用")]
        [System.ComponentModel.Browsable(false)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        public double TotalFee { get { return Model.TotalFee; } }
        [System.ComponentModel.DisplayName("操作员")]
        [System.ComponentModel.Browsable(false)]
        public int OperatorNo { get { return Model.OperatorNo; } }
        /// <summary>
        /// Option rows report 0 here and do not read the record, unlike the spot class, which takes
        /// InsId from its record.
        /// </summary>
        [O.BizControl.GridControls.ColumnFont(true)]
        [System.ComponentModel.DisplayName("指令序号")]
        [System.ComponentModel.Browsable(false)]
        public int InsId { get { return 0; } }
        /// <summary>
        /// Returns the constant 31 for every row of this class; the spot class returns the same
        /// value.
        /// </summary>
        [System.ComponentModel.DisplayName("交易界面类型")]
        [System.ComponentModel.Browsable(false)]
        public int TradeInterfaceType
        {
            get { return 31; }
        }
        /// <summary>
        /// The only settable member; nothing in this class writes it, so it keeps whatever value
        /// its callers assign.
        /// </summary>
        [System.ComponentModel.DisplayName("更新时间")]
        [System.ComponentModel.Browsable(false)]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// Tags the row as an option deal, so code that takes IDealModel can tell it from the spot
        /// entity.
        /// </summary>
        [System.ComponentModel.DisplayName("证券类型")]
        [System.ComponentModel.Browsable(false)]
        public CacheType CacheType
        {
            get { return CacheType.期权成交; }
        }


        /// <summary>
        /// Left empty, because every column reads live from Model on access, so no values need to
        /// be copied in.
        /// </summary>
        public override void SetValue()
        {

        }


        /// <summary>
        /// -1 marks "not yet computed"; any value of zero or more is kept for the life of the
        /// instance.
        /// </summary>
        private int _scale = -1;

        /// <summary>
        /// On the first read the precision for option rows is set to 4 and stays 4, with no
        /// dependence on market or record.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Scale
        {
            get
            {
                if (this._scale < 0)
                {
                    this._scale = 4;
                }

                return this._scale;
            }
        }
    }
    #endregion

    #region 现货 强平明细

    /// <summary>
    /// 现货-成交.
    /// </summary>
    public class ForceClearSpotDealEntity : O.BizControl.GridControls.MultiCacheViewModel<O.BizCommon.EquityCache.ISpotRealdealCache>, IDealModel
    {
        /// <summary>
        /// Same lazy record holder as in the option class, here for spot deal records.
        /// </summary>
        private O.BizCommon.EquityCache.ISpotRealdealCache _cache1 = null;

        /// <summary>
        /// Returns the held record, or re-fetches CacheItem when the held one is null or reports
        /// IsNull.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        private O.BizCommon.EquityCache.ISpotRealdealCache Model
        {
            get
            {
                if (_cache1 == null || _cache1.IsNull())
                {
                    _cache1 = this.CacheItem;
                }
                return _cache1;
            }
        }

        /// <summary>
        /// Used by StockName and by the Shenzhen branch of Scale, which needs StockType; each
        /// access queries the client cache again.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        private O.BizCommon.Cache.IStockCache StockInfo
        {
            get
            {
                return O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(this.Model.ReportCode, this.Model.MarketNo, false);
            }
        }

        [System.ComponentModel.DisplayName("成交序号")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public int RealdealSerialNo
        {
            get
            {
                return this.Model.RealdealSerialNo;
            }
        }
        [O.BizControl.GridControls.ColumnFont(true)]
        [System.ComponentModel.DisplayName("证券代码")]
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorDealCode)]
        [System.ComponentModel.Browsable(true)]
        public string ReportCode
        {
            get
            {
                return this.Model.ReportCode;
            }
        }
        /// <summary>
        /// Unlike the option class, this goes through StockInfo, so both name and stock type come
        /// from the same GetPK lookup.
        /// </summary>
        [O.BizControl.GridControls.ColumnWidth(140)]
        [System.ComponentModel.DisplayName("证券名称")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorStockName)]
        public string StockName
        {
            get
            {
                return this.StockInfo.StockName;
            }
        }
        [O.BizControl.GridControls.ColumnWidth(100)]
        [System.ComponentModel.DisplayName("委托方向")]
        [System.ComponentModel.Browsable(true)]
        [BizControl.GridControls.CellDictionary(O.Common.Public.DictionaryTypeID.e14)]
        public int EntrustDirection
        {
            get
            {
                return this.Model.EntrustDirection;
            }
        }
        /// <summary>
        /// Fixed at '1' for every spot row as well.
        /// </summary>
        [System.ComponentModel.DisplayName("投资类型")]
        [System.ComponentModel.Browsable(false)]
        public char InvestType
        {
            get { return '1'; }
        }
        /// <summary>
        /// Spot price, amount and balance columns also set skin colours, which the option columns,
        /// apart from the code and name columns, do not.
        /// </summary>
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorPrice)]
        [O.BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Price, "{0:N3}")]
        [System.ComponentModel.DisplayName("成交价格")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public double DealPrice
        {
            get
            {
                return this.Model.DealPrice;
            }
        }
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorVolume)]
        [O.BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Price, "{0:N0}")]
        [System.ComponentModel.DisplayName("成交数量")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public double DealAmount
        {
            get
            {
                return this.Model.DealAmount;
            }
        }
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorBalance)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Price, "{0:N2}")]
        [System.ComponentModel.DisplayName("成交金额")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public double DealBalance
        {
            get
            {
                return this.Model.DealBalance;
            }
        }
        [O.BizControl.GridControls.ColumnWidth(100)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(O.Common.Public.NumberDisplayFormat.Time, "{0:N2}")]
        [System.ComponentModel.DisplayName("成交时间")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public int DealTime
        {
            get
            {
                return Model.DealTime;
            }
        }
        [System.ComponentModel.DisplayName("委托序号")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnFont(true)]
        public int EntrustSerialNo
        {
            get
            {
                return Model.EntrustSerialNo;
            }
        }
        [System.ComponentModel.DisplayName("委托批号")]
        [System.ComponentModel.Browsable(false)]
        public int BatchSerialNo
        {
            get
            {
                return Model.BatchSerialNo;
            }
        }
        [System.ComponentModel.DisplayName("市场")]
        [System.ComponentModel.Browsable(false)]
        public int MarketNo
        {
            get
            {
                return Model.MarketNo;
            }
        }
        [System.ComponentModel.DisplayName("产品")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.IFundCacheTable), "FundName")]
        public int FundId
        {
            get
            {
                return Model.FundId;
            }
        }
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(true)]
        [System.ComponentModel.DisplayName("组合")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.ICombiCacheTable), "CombiName")]
        public int CombiId
        {
            get
            {
                return Model.CombiId;
            }
        }
        [O.BizControl.GridControls.CellTranslate(typeof(O.BizCommon.Cache.IAssetCacheTable), "AssetName")]
        [O.BizControl.GridControls.ColumnShowSupportComboFloor(false)]
        [System.ComponentModel.DisplayName("单元")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        public int AssetId
        {
            get
            {
                return Model.AssetId;
            }
        }
        /// <summary>
        /// Hidden from the grid but still carries format and colour settings, so it shows styled if
        /// made visible.
        /// </summary>
        [O.BizControl.GridControls.ColumnFont(true)]
        [System.ComponentModel.DisplayName("总费用")]
        [System.ComponentModel.Browsable(false)]
        [O.BizControl.GridControls.ColumnWidth(140)]
        [O.BizControl.GridControls.ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ColumnColorBalance)]
        public double TotalFee
        {
            get
            {
                return Model.TotalFee;
            }
        }
        [System.ComponentModel.DisplayName("操作员")]
        [System.ComponentModel.Browsable(false)]
        public int OperatorNo
        {
            get
            {
                return Model.OperatorNo;
            }
        }
        /// <summary>
        /// Spot rows take the instruction serial number from the record instead of a constant.
        /// </summary>
        [O.BizControl.GridControls.ColumnFont(true)]
        [System.ComponentModel.DisplayName("指令序号")]
        [System.ComponentModel.Browsable(false)]
        public int InsId { get { return Model.InsId; } }
        [System.ComponentModel.DisplayName("交易界面类型")]
        [System.ComponentModel.Browsable(false)]
        public int TradeInterfaceType
        {
            get { return 31; }
        }
        [System.ComponentModel.DisplayName("更新时间")]
        [System.ComponentModel.Browsable(false)]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// Tags the row as a spot deal for IDealModel consumers.
        /// </summary>
        [System.ComponentModel.DisplayName("证券类型")]
        [System.ComponentModel.Browsable(false)]
        public CacheType CacheType
        {
            get { return CacheType.现货成交; }
        }

        /// <summary>
        /// Empty for the same reason as in the option class: columns read from Model on demand.
        /// </summary>
        public override void SetValue()
        {

        }


        /// <summary>
        /// -1 means not yet computed. After the first Scale read it is always zero or more, so the
        /// market lookup runs once per instance.
        /// </summary>
        private int _scale = -1;

        /// <summary>
        /// 现货精度
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Scale
        {
            get
            {
                // The precision is worked out per market only on the first read, and the result is
                // then cached.
                if (this._scale < 0)
                {
                    int scale;
                    // Shanghai gets 2 decimals outright, with no lookup.
                    if (this.MarketNo == (int)O.BizCommon.Cache.EMarketNo.上海交易所)
                    {
                        //上海统一为2位小数
                        scale = 2;
                    }
                    else if (this.MarketNo == (int)O.BizCommon.Cache.EMarketNo.港股通)
                    {
                        //港股
                        var quotation = O.Common.GlobalContext.GContext.Get<O.BizCommon.H5Service.IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, true, O.BizCommon.H5Service.ProxyQuotationType.T_Quotation, true);
                        // Hong Kong Connect: takes a quotation snapshot for the code and market,
                        // then asks ForceClearCommonService for the price interval at the last
                        // price. That tick size then sets the decimals.
                        double tmpMinPrice = O.Menu.Manage.RiskQuery.ForceClearCommonService.Get().GetHongKongPriceInterval(quotation.LastPrice, this.ReportCode, this.MarketNo);//获取最小变动价位
                        // GetScale turns the tick size into a decimal count; a negative result
                        // falls through to the default below.
                        scale = O.Menu.Manage.RiskQuery.ForceClearCommonService.Get().GetScale(tmpMinPrice);//获取精度位数
                    }
                    else
                    {
                        //深圳
                        double tmpMinPrice = O.Menu.Manage.RiskQuery.ForceClearCommonService.Get().GetMinPrice(this.MarketNo.ToString(), this.StockInfo.StockType.ToString(), this.EntrustDirection.ToString());//获取最小变动价位
                        // Any other market (the comment names Shenzhen) gets its minimum tick from
                        // the market number, the security's stock type and the entrust direction,
                        // each passed as a string, and GetScale turns that tick into a decimal
                        // count.
                        scale = O.Menu.Manage.RiskQuery.ForceClearCommonService.Get().GetScale(tmpMinPrice);//获取精度位数
                    }
                    // Only a non-negative scale is accepted. For example, a lookup that yields 3
                    // sets _scale to 3, while -1 leaves _scale at -1.
                    if (scale >= 0)
                    {
                        this._scale = scale;
                    }
                    // Fallback when the lookup produced no usable value: three decimals, so _scale
                    // is never negative once this block ends.
                    if (this._scale < 0)
                    {
                        this._scale = 3;
                    }
                }

                // Later reads return the stored value at once, even if the market data has changed
                // since.
                return this._scale;
            }
        }
    }
    #endregion
}
