using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 一级市场委托输入参数
    /// </summary>
    public class PrimaryOrderIn
    {
        /// <summary>
        /// 投向  int
        /// </summary>
        public int InsId { get; set; }

        /// <summary>
        /// 投向代码对应的券商编码  int
        /// </summary>
        public int InsStockId { get; set; }

        /// <summary>
        /// 基金专户id  int
        /// </summary>
        public int FundId { get; set; }

        /// <summary>
        /// 交易资产id  int
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// 组合id  int
        /// </summary>
        public int CombiId { get; set; }

        /// <summary>
        /// 交易对手编码  int
        /// </summary>
        public int RivalNo { get; set; }

        /// <summary>
        /// 对手代码
        /// </summary>
        public string RivalCode { get; set; }

        /// <summary>
        /// 联系人编码  int
        /// </summary>
        public int LinkManNo { get; set; }

        /// <summary>
        /// 交易标的代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 交易标的名称
        /// </summary>
        public string StockName { get; set; }

        /// <summary>
        /// 交易标的市场编号  int
        /// </summary>
        public int MarketNo { get; set; }

        /// <summary>
        /// 交易标的类型编号  int
        /// </summary>
        public int StockTypeID { get; set; }

        /// <summary>
        /// 交易方向(买入/卖出)  int
        /// </summary>
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 投资起息日  int
        /// </summary>
        public int InsBeginDate { get; set; }

        /// <summary>
        /// 投资到期日  int
        /// </summary>
        public int InsEndDate { get; set; }

        /// <summary>
        /// 投资到期兑付日  int
        /// </summary>
        public int PaymentDate { get; set; }

        /// <summary>
        /// 结算方式  char
        /// </summary>
        public char SettleType { get; set; }

        /// <summary>
        /// 交易价格(元,每百元的标的的承销价格)
        /// </summary>
        public double InsPrice { get; set; }

        /// <summary>
        /// 投资面值  
        /// </summary>
        public long InsFaceBalance { get; set; }

        /// <summary>
        /// 投资金额  
        /// </summary>
        public double InsBalance { get; set; }

        /// <summary>
        /// 费用类型  char
        /// </summary>
        public char FeeDealType { get; set; }

        /// <summary>
        /// 实际支付手续费  
        /// </summary>
        public double FeeSx { get; set; }

        /// <summary>
        /// 费用合计  
        /// </summary>
        public double TotalFee { get; set; }

        /// <summary>
        /// 指令下达人(操作员)  int
        /// </summary>
        public int DirectOperator { get { return GContext.Get<IAppSession>().OperatorNo; } }

        /// <summary>
        /// 交易执行人 int
        /// </summary>
        public int TradeOperator { get; set; }

        /// <summary>
        /// 风险警示标志 char
        /// </summary>
        public char RiskWarnFlag
        {
            // Always returns '0' and has no setter, so callers cannot change the flag on an order.
            get
            {
                return '0';
            }
        }

        /// <summary>
        /// 投资信息备注  
        /// </summary>
        public string InsRemark { get; set; }

        /// <summary>
        /// 投资优先级  int
        /// </summary>
        public int InsPriority { get; set; }

        /// <summary>
        /// Copies the security code, name, market and type from the cache record as one group, so
        /// the four fields always describe the same security.
        /// </summary>
        public void StockUpdate(IStockCache cache)
        {
            // A null or empty record leaves all four security fields unchanged, so a previously
            // loaded security stays in place; call StockClear to reset them.
            if (cache == null || cache.IsNull()) return;
            StockCode = cache.ReportCode;
            StockName = cache.StockName;
            MarketNo = cache.MarketNo;
            StockTypeID = cache.StockType;
        }
        /// <summary>
        /// Resets the same four fields that StockUpdate fills, using zero for the numeric ones and
        /// an empty string rather than null for the text ones.
        /// </summary>
        public void StockClear()
        {
            MarketNo = 0;
            StockCode = string.Empty;
            StockName = string.Empty;
            StockTypeID = 0;
        }

    }



}
