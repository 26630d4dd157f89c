namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// One deal entry read from an import. All fields are numeric, so any field never assigned
    /// reads as 0 rather than null.
    /// </summary>
    public class DataImportEntity
    {
        /// <summary>
        /// 成交录入标志
        /// </summary>
        public int DealFlag { get; set; }
        /// <summary>
        /// 指令编号
        /// </summary>
        public int InsId { get; set; }
        /// <summary>
        /// 成交价
        /// </summary>
        public double InsPrice { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public double DealNum { get; set; }
        /// <summary>
        /// 交易场所备注信息
        /// </summary>
        public int InnerRemark { get; set; }
        /// <summary>
        /// 指令证券内部编号
        /// </summary>
        public int InsStockID { get; set; }
    }
}
