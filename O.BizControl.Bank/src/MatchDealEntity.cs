/*
 * Presents one interbank deal-confirmation record from the bank deal-confirm cache as a grid row
 * view model. Each column is a read-only property that reads through CacheItem, so values follow
 * the cache entry and nothing is copied into the entity. The grid attributes on each property set
 * its caption, width, color, number format and dictionary mapping. Raw id properties are hidden
 * with Browsable(false) and paired with text properties that resolve names through the global
 * client cache reader when they are read. Only the trade rival record is held in a field, and
 * SetValue is empty, so no refresh step is needed when the cache entry changes.
 */
using System;
using O.Common.Public;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.BizControl.BaseControl;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间成交确认信息展示实体
    /// </summary>
    public class MatchDealEntity : CacheViewModel<IBankDealConfirmCache>
    {

        #region 交易对手
        /// <summary>
        /// Holds the trade rival record fetched by TradeRival; it starts null so that the first
        /// read triggers the lookup.
        /// </summary>
        private ITradeRivalCache _tradeRival = null;
        /// <summary>
        /// 当前交易对手信息
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("交易对手缓存")]
        public ITradeRivalCache TradeRival
        {
            get
            {
                // Re-fetches when nothing is held or the held record reports IsNull(), so an empty
                // lookup result is retried on the next read rather than kept. A record that is not
                // empty stays held for the life of this entity.
                if (_tradeRival == null || _tradeRival.IsNull())
                {
                    // The lookup key is TradeRivalNo, which reads CacheItem.TradeRivalNo.
                    _tradeRival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(TradeRivalNo, false);
                }
                return _tradeRival;
            }
        }
        #endregion

        #region 联系人
        private ITradeRivalLinkmanCache _linkMan = null;
        /// <summary>
        /// 当前交易对手联系人信息
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("交易对手联系人缓存")]
        public ITradeRivalLinkmanCache LinkMan
        {
            get
            {
                if (_linkMan != null)
                {
                    _linkMan.IsNull();
                }
                return _linkMan;
            }
        }
        #endregion


        #region 自定义属性

        /// <summary>
        /// 清算日期
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(88)]
        [System.ComponentModel.DisplayName("日期")]
        [CellNumberDisplayFormat(NumberDisplayFormat.IntDate)]
        public Int32 BusinessDate
        {
            get
            {
                // Passed through as the integer the cache holds. The IntDate display format turns
                // it into a date only when the cell is rendered.
                return CacheItem.BusinessDate;
            }
        }

        /// <summary>
        /// 成交编号
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [System.ComponentModel.DisplayName("成交编号")]
        [ColumnFont(isDefault: true)]
        public Int32 DealConfirmNo
        {
            get
            {
                // The deal number column is sourced from the cache's RealdealSerialNo field.
                return CacheItem.RealdealSerialNo;
            }
        }



        /// <summary>
        /// 成交状态
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [System.ComponentModel.DisplayName("成交状态")]
        public char RollbackStatus
        {
            get
            {
                // Raw status code from the cache. Unlike FirstSettleType and BankDealSource, this
                // char column declares no CellDictionary mapping.
                return CacheItem.RollbackStatus;
            }
        }

 
        /// <summary>
        /// 证券代码
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(isDefault: true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridRow证券代码Css文字)]
        [System.ComponentModel.DisplayName("证券代码")]
        public string StockCode
        {
            get
            {
                // The stock code is the cache's ReportCode. StockName uses it together with
                // MarketNo as its lookup key.
                return CacheItem.ReportCode;
            }
        }

        /// <summary>
        /// 债券简称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(120)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridRow证券简称Css文字)]
        [System.ComponentModel.DisplayName("证券名称")]
        public string StockName
        {
            get
            {
                // Looks the stock up by code plus market number on every read and takes StockName
                // from the result directly. Nothing is held between reads, unlike TradeRival.
                return GContext.Get<IClientCacheReader>().Stock.GetPK(this.StockCode, this.CacheItem.MarketNo).StockName;
            }
        }
        /// <summary>
        /// 委托方向
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [CellDictionary(DictionaryTypeDefine.EntrustDirection)]
        [System.ComponentModel.DisplayName("委托方向")]
        [ColumnWidth(95)]
        public Int32 EntrustDirection
        {
            get
            {
                // Integer code that the EntrustDirection dictionary attribute maps to text in the
                // grid.
                return CacheItem.EntrustDirection;
            }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100)]
        [System.ComponentModel.DisplayName("成交数量(万元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.HundredMillion, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.GridRow面额Css文字)]
        [ColumnFont(true)]
        public Double DealAmount
        {
            get
            {
                // Converts the face balance to units of ten thousand to match the 万元 caption. For
                // example, a FaceBalance of 5,000,000 gives 500, which the N4 format shows as
                // 500.0000.
                return CacheItem.FaceBalance / 10000;
            }
        }
        /// <summary>
        /// 净价价格
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [System.ComponentModel.DisplayName("净价价格")]
        [CellNumberDisplayFormat(NumberDisplayFormat.HundredMillion, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.GridRow全价价格Css文字)]
        [ColumnFont(true)]
        public Double NetPrice
        {
            get
            {
                // Net and full price pass through unchanged and are formatted to four decimals,
                // while DealBalance and TotalFee use two.
                return CacheItem.NetPrice;
            }
        }
        /// <summary>
        /// 全价价格
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [System.ComponentModel.DisplayName("全价价格")]
        [CellNumberDisplayFormat(NumberDisplayFormat.HundredMillion, "{0:N4}")]
        [ColumnColor(OSkinManager.ColorSetEnum.GridRow全价价格Css文字)]
        [ColumnFont(true)]
        public Double FullPrice
        {
            get
            {
                return CacheItem.FullPrice;
            }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100)]
        [System.ComponentModel.DisplayName("成交金额(元)")]
        [ColumnColor(OSkinManager.ColorSetEnum.GridRow清算金额Css文字)]
        [CellNumberDisplayFormat(NumberDisplayFormat.HundredMillion, "{0:N2}")]
        [ColumnFont(true)]
        public double DealBalance
        {
            get
            {
                // Amount in yuan exactly as the cache holds it, with no scaling, unlike
                // DealAmount.
                return CacheItem.DealBalance;

            }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [System.ComponentModel.DisplayName("总费用")]
        [CellNumberDisplayFormat(NumberDisplayFormat.HundredMillion, "{0:N2}")]
        [ColumnColor(OSkinManager.ColorSetEnum.GridRow清算金额Css文字)]
        [ColumnFont(true)]
        public Double TotalFee
        {
            get
            {
                // Passed through unchanged and shares the 清算金额 color with DealBalance.
                return CacheItem.TotalFee;
            }
        }



        /// <summary>
        /// Maturity yield column with four decimals. The value comes from MatureYield unscaled, so
        /// the percent in the caption reflects whatever the cache stores.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100)]
        [System.ComponentModel.DisplayName("到期收益率(%)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.HundredMillion, "{0:N4}")]
        public Double Yield
        {
            get
            {
                return CacheItem.MatureYield;
            }
        }
        /// <summary>
        /// 清算速度
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(DictionaryTypeDefine.ClearSpeed)]
        [System.ComponentModel.DisplayName("清算速度")]
        public Int32 ClearSpeed
        {
            get
            {
                // Integer clearing-speed code that the ClearSpeed dictionary maps to text.
                return CacheItem.ClearSpeed;
            }
        }

        /// <summary>
        /// 结算日
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100)]
        [CellNumberDisplayFormat(NumberDisplayFormat.IntDate)]
        [System.ComponentModel.DisplayName("结算日")]
        public Int32 FirstSettleDate
        {
            get
            {
                // First settlement date, integer-encoded and formatted the same way as
                // BusinessDate.
                return CacheItem.FirstSettleDate;
            }
        }

        /// <summary>
        /// 结算方式
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100)]
        [CellDictionary(DictionaryTypeDefine.SettleType)]
        [System.ComponentModel.DisplayName("结算方式")]
        public char FirstSettleType
        {
            get
            {
                // Settlement type code that the SettleType dictionary maps to text.
                return CacheItem.FirstSettleType;
            }
        }

        /// <summary>
        /// 成交单数据来源
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100)]
        [CellDictionary(DictionaryTypeDefine.RealDealWay)]
        [System.ComponentModel.DisplayName("数据来源")]
        public char BankDealSource
        {
            get
            {
                // Data source code that the RealDealWay dictionary maps to text.
                return CacheItem.BankDealSource;
            }
        }
        /// <summary>
        /// 交易对手序号
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [ColumnWidth(120)]
        [System.ComponentModel.DisplayName("交易对手")]
        public Int32 TradeRivalNo
        {
            get
            {
                // Hidden key column, read by both TradeRival and TradeRivalNoText.
                return CacheItem.TradeRivalNo;
            }
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        [System.ComponentModel.DisplayName("交易对手")]
        [ColumnWidth(120)]
        [System.ComponentModel.Browsable(true)]
        public string TradeRivalNoText
        {
            get
            {
                // Only a positive rival number triggers the lookup; zero or negative gives an
                // empty cell. For example, a TradeRivalNo of 0 shows blank without reading the
                // rival cache.
                if (this.TradeRivalNo > 0)
                    return this.TradeRival.TraderivalName;
                return string.Empty;
            }
        }
        /// <summary>
        /// 对手方联系人
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [ColumnWidth(120)]
        [System.ComponentModel.DisplayName("对手方联系人")]
        public Int32 LinkManNo
        {
            get
            {
                // Contact id from the cache, hidden from the grid. LinkManNoText reads the same
                // ContactId value.
                return CacheItem.ContactId;
            }
        }

        /// <summary>
        /// 对手方联系人
        /// </summary>
        [System.ComponentModel.DisplayName("对手方联系人")]
        [ColumnWidth(120)]
        [System.ComponentModel.Browsable(true)]
        public string LinkManNoText
        {
            get
            { 
                // Uses the same positive-id guard as TradeRivalNoText. The linkman name is fetched
                // from the linkman cache by ContactId on every read, without going through the
                // LinkMan property.
                if (this.LinkManNo > 0)
                    return GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(CacheItem.ContactId).Linkman;
                return string.Empty;
            }
        }

        /// <summary>
        /// 交易备注
        /// </summary>
        [System.ComponentModel.DisplayName("交易备注")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(120)]
        public string Remark
        {
            get
            {
                return CacheItem.Remark;
            }
        }
        /// <summary>
        /// 产品序号编码
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("产品序号")]
        public Int32 FundId
        {
            get
            {
                // Hidden fund id, resolved to a name by FundName.
                return CacheItem.FundId;
            }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("产品")]
        public string FundName
        {
            get
            {
                // Looks up the fund name by FundId on each read. Unlike the rival and linkman
                // text, there is no positive-id guard, so an id of 0 is passed to GetPK as it is.
                return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId).FundName;
            }
        }

        /// <summary>
        /// 单元序号
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("单元序号")]
        public Int32 AssetId
        {
            get
            {
                return CacheItem.AssetId;
            }
        }

        /// <summary>
        /// 单元名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DisplayName("单元")]
        [ColumnShowSupportComboFloor(false)]
        public string AssetName
        {
            get
            {
                // Follows the same per-read lookup pattern as FundName, keyed by AssetId.
                return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId).AssetName;
            }
        }

        /// <summary>
        /// 组合序号
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("组合序号")]
        public Int32 CombiId
        {
            get
            {
                return CacheItem.CombiId;
            }
        }

        /// <summary>
        /// 组合名称
        /// </summary>
        [System.ComponentModel.DisplayName("组合")]
        [System.ComponentModel.Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        public string CombiName
        {
            get
            {
                // Follows the same per-read lookup pattern as FundName, keyed by CombiId.
                return GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId).CombiName;
            }
        }

        /// <summary>
        /// 指令批号
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80)]
        [System.ComponentModel.DisplayName("指令批号")]
        [ColumnFont(true)]
        [ColumnVisible(false)]
        public Int32 InsBatchSerialNo
        {
            get
            {
                // Browsable(true) keeps this column available to the grid, while
                // ColumnVisible(false) marks it as not visible. InsId uses the same pair.
                return CacheItem.InsBatchSerialNo;
            }
        }
        /// <summary>
        /// 指令序号
        /// </summary>
        [System.ComponentModel.DisplayName("指令序号")]
        [ColumnVisible(false)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [System.ComponentModel.Browsable(true)]
        public Int32 InsId
        {
            get
            {
                return CacheItem.InsId;
            }
        }
        /// <summary>
        /// 交易界面类型
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("交易界面类型")]
        public Int32 TradeInterfaceType
        {
            get
            {
                // Browsable(false) keeps this value out of the grid columns; it passes the cache
                // value through unchanged.
                return CacheItem.TradeInterfaceType;
            }
        }
        #endregion


        /// <summary>
        /// 缓存值发生变化的时候，更新实体值
        /// </summary>
        public override void SetValue()
        {

        }

    }
}
