using O.BizControl.GridControls;
namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// Trading business settings row; the list-valued settings are held as single strings, not as
    /// parsed collections.
    /// </summary>
    public class InsBusinessEntity : BusinessBaseEntity
    {
        /// <summary>
        /// 是否支持不限价
        /// </summary>
        public bool SupportUnlimitedPrice {get;set;}
        /// <summary>
        /// 不限价的价格定义
        /// </summary>
        public string UnlimitedPricePrice {get;set;}
        /// <summary>
        /// 平仓计算方式
        /// </summary>
        public string BalanceCalcMode {get;set;}
        /// <summary>
        /// 临时普通委托投资类型
        /// </summary>
        public string TargetTypeList {get;set;}
        /// <summary>
        /// 默认临时普通委托投资类型
        /// </summary>
        public int DefaultTargetType {get;set;}
        /// <summary>
        /// 支持账户组合的跨多产品交易
        /// </summary>
        public bool SupportMultiFund {get;set;}
        /// <summary>
        /// 组合跨多产品委托策略列表
        /// </summary>
        public string AllocStrategyList {get;set;}
    }

}
