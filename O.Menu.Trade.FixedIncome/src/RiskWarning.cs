namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 风险预警
    /// </summary>
    public class RiskWarning
    {
        #region 常量
        /// <summary>
        /// 0-不预警
        /// </summary>
        public const char CNS_0_不预警 = '0';

        /// <summary>
        /// 1-预警
        /// </summary>
        public const char CNS_1_预警 = '1';
        #endregion
    }
}
