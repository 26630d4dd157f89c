namespace O.BizControl.GridControls.EntrustEnum.EquityEnum
{
    /// <summary>An order's status (委托状态, dictionary 40102), as the char the server keeps.</summary>
    public enum EntrustStatusType
    {
        未报 = '1',
        待报 = '2',
        正报 = '3',
        已报 = '4',
        全部撤单 = '5',
        部成 = '6',
        部成部撤 = '7',
        全部成交 = '8',
        待撤 = '9',
        /// <summary>A cancel sent and not yet answered.</summary>
        正撤 = 'a',
        已撤 = 'b'
    }
}
