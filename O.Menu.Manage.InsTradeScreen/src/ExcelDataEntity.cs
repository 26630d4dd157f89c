namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// One raw spreadsheet row. It is internal and uses plain fields. Numbers left unset read as 0,
    /// and strings read as null.
    /// </summary>
    class ExcelDataEntity
    {
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode;
        /// <summary>
        /// 股票名称
        /// </summary>
        public string StockName;
        /// <summary>
        /// 市场
        /// </summary>
        public string Market;
        /// <summary>
        /// 方向
        /// </summary>
        public string Direction;
        /// <summary>
        /// 价格类型
        /// </summary>
        public string PriceType;
        /// <summary>
        /// 价格
        /// </summary>
        public double InsPrice;
        /// <summary>
        /// 数量
        /// </summary>
        public double InsAmount;
        /// <summary>
        /// 金额
        /// </summary>
        public double InsBalance;
    }
}
