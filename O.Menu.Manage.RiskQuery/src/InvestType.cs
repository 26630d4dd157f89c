namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 投资类型，
    /// 有价证券：
    /// 1．可交易金融资产；
    /// 2．持有至到期投资；
    /// 3．可供出售金融资产；
    /// 4．贷款和应收款项。
    /// 有价证券为1，持有至到期投资：2，可供出售金融资产：3，贷款和应收款项：4
    /// 期货：
    /// a：投机
    /// b:套保
    /// c:套利
    /// </summary>
    public class InvestType
    {
        /// <summary>
        /// Codes 1 to 4 are for securities accounting classes; a, b and c are for futures
        /// speculation, hedging and arbitrage. Both sets share one char field.
        /// </summary>
        public const char 可交易 = '1';
        public const char 持有到期 = '2';
        public const char 可供出售 = '3';
        public const char 贷款和应收款项 = '4';
        public const char 投机 = 'a';
        public const char 套保 = 'b';
        public const char 套利 = 'c';

    }
}
