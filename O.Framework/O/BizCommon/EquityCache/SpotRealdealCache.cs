/*
 * Holds one spot deal as the settable form of ISpotRealdealCache. SpotRealdealCacheTable stores it
 * under RealdealSerialNo and lists an instruction's deals by InsId.
 */
namespace O.BizCommon.EquityCache
{
    /// <summary>A cached spot deal (现货成交).</summary>
    public class SpotRealdealCache : ISpotRealdealCache
    {
        public int RealdealSerialNo { get; set; }
        /// <summary>
        /// SpotEntrustCacheTable is keyed by a field of this same name.
        /// </summary>
        public int EntrustSerialNo { get; set; }
        public int BatchSerialNo { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int EntrustDirection { get; set; }
        public char InvestType { get; set; }
        public double DealPrice { get; set; }
        public double DealAmount { get; set; }
        public double DealBalance { get; set; }
        public int DealTime { get; set; }
        public double TotalFee { get; set; }
        public int OperatorNo { get; set; }
        /// <summary>
        /// Get5 scans on this field, so deals whose InsId is 0 are grouped together under
        /// instruction 0.
        /// </summary>
        public int InsId { get; set; }
        public int TradeInterfaceType { get; set; }

        /// <summary>
        /// A deal with serial number 0 is the empty record.
        /// </summary>
        public bool IsNull()
        {
            return RealdealSerialNo == 0;
        }
    }
}
