/*
 * Holds one order row for display in a grid and implements IConfirmModel. Most properties are
 * plain settable values. Attributes on each property set its column caption, width, colour, font,
 * number format and visibility, and map codes to names through dictionaries or cache tables. Two
 * values are worked out on every read instead of being stored. The deal ratio comes from the
 * entrusted and dealt amounts. The update time comes from a quotation snapshot keyed by the row's
 * code and market. The confirmation members meet the interface, but the confirm result is fixed
 * and ignores whatever callers assign.
 */
using System;
using System.ComponentModel;
using O.BizControl.GridControls;
using O.Common.Skin;
using O.Common.Public;
using O.BizControl.FrameControl;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.BizCommon.H5Service;
using ColorSetEnum = O.Common.Skin.OSkinManager.ColorSetEnum;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// Apart from two computed getters and the fixed ConfirmResult, the class holds data only. Set
    /// ReportCode and MarketNo before reading UpdateTime, because that getter uses those two
    /// properties as its lookup key.
    /// </summary>
    public class ModifyModel : IConfirmModel
    {
        #region ReadOnly

        /// <summary>
        /// 委托序号
        /// </summary>
        [ColumnFont]
        [Browsable(true)]
        [ColumnWidth(75)]
        [DisplayName("委托序号")]
        public int EntrustSerialNo { get; set; }

        /// <summary>
        /// 委托状态
        /// </summary>
        [ColumnWidth(75)]
        [CellDictionary(40102)]
        [Browsable(false)]
        [DisplayName("委托状态")]
        public char EntrustStatus { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnWidth(75)]
        [ColumnFont]
        [ColumnColor(ColorSetEnum.浅蓝)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(75)]
        [ColumnColor(ColorSetEnum.浅绿)]
        [DisplayName("证券名称")]
        public string StockName { get; set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [ColumnWidth(75)]
        [CellDictionary(610403)]
        [DisplayName("委托方向")]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 委托价格
        /// </summary>
        [DisplayName("委托价格")]
        [ColumnWidth(75)]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, "Scale")]
        [ColumnFont]
        [Browsable(true)]
        [ColumnColor(ColorSetEnum.蓝)]
        public double EntrustPrice { get; set; }

        /// <summary>
        /// 价格类型
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("价格类型")]
        public PriceType PriceType { get; set; }

        /// <summary>
        /// 委托数量
        /// </summary>
        [ColumnColor(ColorSetEnum.黄)]
        [ColumnFont]
        [DisplayName("委托数量")]
        [ColumnWidth(75)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Round, "{0:N0}")]
        public double EntrustAmount { get; set; }

        /// <summary>
        /// 挂单数量
        /// </summary>
        [ColumnFont]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Round, "{0:N0}")]
        [DisplayName("挂单数量")]
        [ColumnColor(ColorSetEnum.黄)]
        [ColumnWidth(75)]
        public double NotDealAmount { get; set; }

        /// <summary>
        /// 成交数量
        /// </summary>
        [DisplayName("成交数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Round, "{0:N0}")]
        [Browsable(true)]
        [ColumnFont]
        [ColumnWidth(75)]
        [ColumnColor(ColorSetEnum.黄)]
        public double TotalDealAmount { get; set; }

        /// <summary>
        /// 撤单数量
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(false)]
        [DisplayName("撤单数量")]
        [ColumnFont]
        [CellNumberDisplayFormat(NumberDisplayFormat.Round, "{0:N0}")]
        [ColumnColor(ColorSetEnum.黄)]
        public double CancelAmount { get; set; }

        /// <summary>
        /// 成交均价
        /// </summary>
        [Browsable(false)]
        [DisplayName("成交均价")]
        [ColumnFont]
        [ColumnWidth(75)]
        public double AveragePrice { get; set; }


        /// <summary>
        /// 投资类型
        /// </summary>
        [CellDictionary(40351)]
        [DisplayName("投资类型")]
        [ColumnWidth(75)]
        [Browsable(false)]
        public char InvestType { get; set; }

        /// <summary>
        /// 组合类型
        /// </summary> 
        [DisplayName("业务分类")]
        [Browsable(false)]
        public string CmborderType { get; set; }

        /// <summary>
        /// 委托时间
        /// </summary>
        [DisplayName("委托时间")]
        [ColumnWidth(75)]
        [Browsable(false)]
        public int EntrustTime { get; set; }

        /// <summary>
        /// 委托批号
        /// </summary>
        [DisplayName("委托批号")]
        [ColumnWidth(75)]
        [Browsable(true)]
        [ColumnFont]
        public int BatchSerialNo { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        [CellTranslate(typeof(IMarketCacheTable), "MarketName")]
        [DisplayName("交易市场")]
        [Browsable(true)]
        [ColumnWidth(75)]
        public int MarketNo { get; set; }


        /// <summary>
        /// 产品
        /// </summary>
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品名称")]
        [ColumnWidth(100)]
        public int FundId { get; set; }


        /// <summary>
        /// 单元
        /// </summary>
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [DisplayName("单元名称")]
        [ColumnWidth(140)]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId { get; set; }

        /// <summary>
        /// 组合
        /// </summary>        
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [DisplayName("组合名称")]
        [ColumnWidth(140)]
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId { get; set; }


        #endregion

        #region 委托统计


        /// <summary>
        /// 成交比例
        /// </summary> 
        [DisplayName("成交进度")]
        [ColumnWidth(75)]
        [ColumnFont]
        [ColumnProgressBar(0, 100)]
        [Browsable(false)]
        public double DealRatio
        {
            // This has no backing field, so it is recomputed from EntrustAmount and
            // TotalDealAmount on each read and stays in step with them without needing a setter.
            get
            {

                // Requiring a positive entrusted amount keeps the double division from giving NaN
                // or infinity. For example, 300 dealt out of 1000 entrusted returns 0.3, a
                // fraction rather than a percentage.
                if (this.EntrustAmount > 0)
                    return this.TotalDealAmount / this.EntrustAmount;


                // An order whose entrusted amount is zero or negative reports no progress instead
                // of a ratio.
                return 0;
            }
        }

        /// <summary>
        /// 成交金额
        /// </summary> 
        [DisplayName("成交金额")]
        [ColumnWidth(75)]
        [ColumnFont]
        [ColumnColor(ColorSetEnum.淡黄)]
        [Browsable(false)]
        public double TotalDealBalance { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [ColumnWidth(150)]
        [Browsable(false)]
        public string Remark { get; set; }

        /// <summary>
        /// 精度
        /// </summary>
        [DisplayName("精度")]
        [Browsable(false)]
        public int Scale { get; set; }


        /// <summary>
        /// 证券队形
        /// </summary>
        [Browsable(false)]
        private IStockCache StockInfo { get; set; }


        #region 成交状态
        /// <summary>
        /// 更新时间
        /// </summary>
        [DisplayName("更新时间")]
        [Browsable(false)]
        public DateTime UpdateTime
        {
            // Nothing is cached here, so each read of this property makes a fresh snapshot request
            // to the quotation service.
            get
            {
                // The service is resolved from the global context on each call. It is asked for a
                // stock-type snapshot for this row's report code and market number, with the two
                // boolean flags set as shown.
                var snap = GContext.Get<IH5Service>().GetSnapShot(this.ReportCode, this.MarketNo, false, ProxyQuotationType.Stock, true);

                // The snapshot is cast with "as" to read its timestamp. The result therefore
                // depends on the returned object implementing IQuotationCache.
                return (snap as IQuotationCache).UpdateTime;

            }
        }


        /// <summary>
        /// 证券类型
        /// </summary>
        [DisplayName("证券类型")]
        [Browsable(false)]
        public CacheType CacheType { get; set; }

        #endregion 

        #endregion

        #region 接口实现

        /// <summary>
        /// 确认检查结果
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult
        {
            // The getter looks at no row data and always reports 可执行, so every row passes the
            // confirmation check no matter what its amounts, status or strings hold.
            get
            {
                return ConfirmType.可执行;
            }
            // The empty setter drops any value that confirmation logic assigns, so a later read
            // still returns 可执行. Only ConfirmStr and TipStr keep what callers write to them.
            set
            {
            }
        }

        /// <summary>
        /// 确认检查字符串
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr { get; set; }

        /// <summary>
        /// 提示检查字符串
        /// </summary>
        [Browsable(false)]
        public string TipStr { get; set; }
        #endregion
    }




}
