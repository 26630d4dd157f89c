namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 委托输入参数
    /// </summary>
    public class OrderIn
    {
        #region 属性
        /// <summary>
        /// 证券内部代码
        /// </summary>
        public int InsId { get; set; }

        /// <summary>
        /// 证券数量
        /// </summary>
        public double InsRemainNum { get; set; }

        /// <summary>
        /// 资金账户代码
        /// </summary>
        public string FundId { get; set; }

        /// <summary>
        /// 资产单元代码
        /// </summary>
        public string AssetId { get; set; }

        /// <summary>
        /// 投资组合代码
        /// </summary>
        public string CombiId { get; set; }

        /// <summary>
        /// 交易所证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 市场代码
        /// </summary>
        public int MarketNo { get; set; }

        /// <summary>
        /// 清算速度
        /// </summary>
        public int ClearSpeed { get; set; }

        /// <summary>
        /// 委托方向代码
        /// </summary>
        public int EntrustDirectID { get; set; }

        /// <summary>
        /// 证券价格
        /// </summary>
        public double InsPrice { get; set; }

        /// <summary>
        /// 交易对手代码
        /// </summary>
        public int TradeRivalNo { get; set; }

        /// <summary>
        /// 联系人代码
        /// </summary>
        public int ContactId { get; set; }

        /// <summary>
        /// 联系人名称
        /// </summary>
        public string Linkman { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string PhoneNo { get; set; }

        /// <summary>
        /// 席位代码
        /// </summary>
        public string EngagedNo { get; set; }

        /// <summary>
        /// 交易对手席位
        /// </summary>
        public string RivalSeat { get; set; }

        /// <summary>
        /// 交易对手交易员编号
        /// </summary>
        public string RivalTradercode { get; set; }

        /// <summary>
        /// 成交序号
        /// </summary>
        public string DealNo { get; set; }

        /// <summary>
        /// 证券内码(与行情数据对应)
        /// </summary>
        public int InsStockId { get; set; }
        #endregion
    }
}
