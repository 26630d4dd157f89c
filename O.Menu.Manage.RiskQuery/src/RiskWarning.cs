namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 0不预警
    /// 1预警
    /// </summary>
    class RiskWarning
    {
        /// <summary>
        /// Risk warning flag as a character: '0' means no warning and '1' means warn.
        /// </summary>
        public const char CNS_0_不预警 = '0';
        public const char CNS_1_预警 = '1';
    }
}
