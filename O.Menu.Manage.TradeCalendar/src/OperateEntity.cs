namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// Holds one requested trading-calendar change. Dates are stored as YYYYMMDD integers, so
    /// 20240105 compares correctly against other dates with plain integer ordering.
    /// </summary>
    public class OperateEntity
    {
        #region Properties
        /// <summary>
        /// 操作类型
        /// </summary>
        public int UpdateType { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int SerialNo { get; set; }
		
		/// <summary>
        /// 组合ID
        /// </summary>
        public int FundId { get; set; }
		
		/// <summary>
        /// 日期（YYYYMMDD）
        /// </summary>
        public int BusinessDate { get; set; }
		
		/// <summary>
        /// 交易单元
        /// </summary>
        public int BizNo { get; set; }
		
		/// <summary>
        /// 金额
        /// </summary>
        public double Balance { get; set; }
		
		/// <summary>
        /// 市场编号
        /// </summary>
        public int MarketNo { get; set; }
        /// <summary>
        /// 报表代码
        /// </summary>
        public string ReportCode { get; set; }

		
		/// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// 默认构造器
        /// </summary>
        public OperateEntity()
        {
            // Both string fields start as empty strings rather than null, so code reading
            // ReportCode or Remark from a freshly built entity gets "" unless a caller later
            // assigns null.
            ReportCode = "";
            Remark = "";

        }
        #endregion
    }
}
