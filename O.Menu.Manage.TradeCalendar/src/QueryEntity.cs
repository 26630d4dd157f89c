namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// Search criteria for one fund; StartDate and EndDate are YYYYMMDD integers, so range checks
    /// compare them numerically.
    /// </summary>
    public class QueryEntity
    {
        #region Properties
        /// <summary>
        /// 组合ID
        /// </summary>
        public int FundId { get; set; }
		
		/// <summary>
        /// 起始日期（YYYYMMDD）
        /// </summary>
        public int StartDate { get; set; }
		
		/// <summary>
        /// 终止日期（YYYYMMDD）
        /// </summary>
        public int EndDate { get; set; }
        #endregion

      
    }
}
