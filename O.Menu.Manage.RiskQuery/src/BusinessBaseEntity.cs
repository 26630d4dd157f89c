/*
 * Holds one trading configuration for a market, trading platform, security type and order
 * direction, used for sending trades or querying report data. Apart from plain settings, two
 * read-only properties are computed on each read. EnabledInfoModeName turns the numeric business
 * mode into a display label from H5StaticResource. Keys joins the four identifying integers into
 * one lookup string.
 */
using O.Common.Public;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 主表参数：发送交易/查询报表数据
    /// </summary>
    public class BusinessBaseEntity
    {
        /// <summary>
        /// 市场
        /// </summary>
        public int MarketNo { get; set; }
        /// <summary>
        /// 交易平台
        /// </summary>
        public int TradePlatform { get; set; }
        /// <summary>
        /// 证券类型
        /// </summary>
        public int StockType { get; set; }
        /// <summary>
        /// 指令方向
        /// </summary>
        public int EntrustDirection { get; set; }
        /// <summary>
        /// 展示价格输入
        /// </summary>
        public bool ShowPriceInput { get; set; }
        /// <summary>
        /// 奇数股控制（0：偶数股，1:奇数股，2：全支持）
        /// </summary>
        public int OddShareControl { get; set; }
        /// <summary>
        /// 最小交易下单数量
        /// </summary>
        public int MinVolume { get; set; }
        /// <summary>
        /// 价格输入间隔
        /// </summary>
        public double PriceInterval { get; set; }
        /// <summary>
        /// 启用业务(0.普通下单交易 1.质押式回购 2 合约式交易 3 盘后报价交易 4 预受要约 5 现货询报价 6 撤预受要约 7 质押回购询价 8 盈训期权交易 9 预受要约现货 10 预受要约质押回购
        /// 11 预受要约盈训期权 12 期权指定 13 期权取消指定 14 质押回购报价 15 合约式回购交易)
        /// </summary>
        public int EnabledInfoMode { get; set; }
        /// <summary>
        /// Has no setter and no stored value, so the label always follows the current
        /// EnabledInfoMode and changes as soon as the mode is reassigned.
        /// </summary>
        public string EnabledInfoModeName
        {
            get
            {
                // Case labels appear out of numeric order, but since each case returns at once,
                // their order has no effect on the result.
                switch (EnabledInfoMode)
                {
                    case 0: return H5StaticResource.TRANSACTION_MENU_CTRANSACTION;
                    case 1: return H5StaticResource.TRANSACTION_MENU_PLEDGE_REPURCHASE;
                    // Codes 14 and 1 return the same resource, so a caller cannot tell these two
                    // modes apart from the label alone and must read EnabledInfoMode instead.
                    case 14: return H5StaticResource.TRANSACTION_MENU_PLEDGE_REPURCHASE;
                    case 2: return H5StaticResource.TRANSACTION_MENU_CONTRACTUAL_TRANSACTION;
                    // Codes 15 and 2 likewise share one resource, so both display the same
                    // contractual-transaction text.
                    case 15: return H5StaticResource.TRANSACTION_MENU_CONTRACTUAL_TRANSACTION;
                    case 3: return H5StaticResource.TRANSACTION_MENU_AFTER_HOURS_QUOTATION_TRANSACT;
                    case 4: return H5StaticResource.TRANSACTION_MENU_PRE_ACCEPTANCE_OFFER;
                    case 5: return H5StaticResource.TRANSACTION_MENU_SPOT_INQUIRIES_QUOTATIONS;
                    case 6: return H5StaticResource.TRANSACTION_MENU_RECALL_PRE_ACCEPTANCE_OFFERING;
                    case 7: return H5StaticResource.TRANSACTION_MENU_HEDGE_INQUIRY;
                    case 8: return H5StaticResource.TRANSACTION_MENU_WARRANT_OPERATION;
                    case 9: return H5StaticResource.TRANSACTION_MENU_PRE_ACCEPT_OFFER_SPOT;
                    case 10: return H5StaticResource.TRANSACTION_MENU_PRE_RECEIPT_PLEDGE_OF_REPURCHASE;
                    case 13: return H5StaticResource.TRANSACTION_MENU_OPTION_CANCEL_SPECIFIED;
                    case 11: return H5StaticResource.TRANSACTION_MENU_PRE_APPROVED_OPTION_TRADING;
                    case 12: return H5StaticResource.TRANSACTION_MENU_SPECIFIED_OPTION;
                    // Any value outside 0–15, such as -1 or 16, lands here and gets
                    // TRANSACTION_MENU_ORDINARY, which is a different resource from the
                    // TRANSACTION_MENU_CTRANSACTION returned for code 0.
                    default: return H5StaticResource.TRANSACTION_MENU_ORDINARY;
                }
            }
        }
        /// <summary>
        /// 支持多报表模式（0不支持 1:报价回购）
        /// </summary>
        public int MultiReportMode { get; set; }
        /// <summary>
        /// 支持撤单(false为不支持)
        /// </summary>
        public bool SupportCancel { get; set; }
        /// <summary>
        /// 支持修改委托
        /// </summary>
        public bool SupportModifyEntrust { get; set; }
        /// <summary>
        /// 子菜单
        /// </summary>
        public int SubMenu { get; set; }
        /// <summary>
        /// 价格输入框名称
        /// </summary>
        public string PriceInputCaption { get; set; }
        /// <summary>
        /// 买入的资产组策略
        /// </summary>
        public string AssetStrategyList { get; set; }
        /// <summary>
        /// 买出的组合策略
        /// </summary>
        public string CombiStrategyList { get; set; }
        /// <summary>
        /// 买入策略关联
        /// </summary>
        public string StrategyAssetStrategyList { get; set; }
        /// <summary>
        /// 卖出策略由组合策略构成
        /// </summary>
        public string StrategyCombiStrategyList { get; set; }
        /// <summary>
        /// 参数数量单位
        /// </summary>
        public string NumUnit { get; set; }
        /// <summary>
        /// 获取配置表数据唯一key
        /// </summary>
        public string Keys
        {
            get
            {
                // Example: MarketNo 1, TradePlatform 2, StockType 3 and EntrustDirection 4 give
                // "1_2_3_4". The key uses only these four fields, so two entries that differ only
                // in other settings, such as EnabledInfoMode, produce the same key.
                return MarketNo + "_" + TradePlatform + "_" + StockType + "_" + EntrustDirection;
            }
        }
    }
}
