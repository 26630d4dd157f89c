namespace O.FixBizCommon
{
    /// <summary>A counterparty as the counterparty list of an order shows it.</summary>
    public class TradeRival
    {
        public int RivalId { get; set; }
        public string RivalCode { get; set; }
        public string RivalName { get; set; }
    }
}
