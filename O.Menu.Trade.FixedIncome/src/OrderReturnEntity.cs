namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 委托返回实体
    /// </summary>
    public class OrderReturnEntity
    {
        /// <summary>
        /// 委托明细
        /// </summary>
        public O.Common.LogicServiceEQ.jy_oexchangebizentrustresultdetail EntrustDetail { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Succes { get; set; }

        /// <summary>
        /// 错误提示
        /// </summary>
        public string ErrorMsg { get; set; }

        #region 实体新增的部分
        /// <summary>
        /// 客户委托号
        /// </summary>
        public int EntrustNo { get; set; }

        /// <summary>
        /// 委托批次号
        /// </summary>
        public int EntrustBatchNo { get; set; }

        /// <summary>
        /// 策略序号
        /// </summary>
        public int StrategySerialNo { get; set; }
        #endregion
    }
}
