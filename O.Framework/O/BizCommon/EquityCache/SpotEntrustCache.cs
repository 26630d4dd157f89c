/*
 * Holds one spot order as the settable form of ISpotEntrustCache. SpotEntrustCacheTable stores it
 * under EntrustSerialNo, and a serial number of zero marks the empty record.
 */
namespace O.BizCommon.EquityCache
{
    /// <summary>A cached spot order (沪深/股转现货委托); one with no serial number is the empty record.</summary>
    public class SpotEntrustCache : ISpotEntrustCache
    {
        public int EntrustSerialNo { get; set; }
        public int BatchSerialNo { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        /// <summary>
        /// A bare new instance leaves this null. The table's empty-record factory sets it to ""
        /// instead.
        /// </summary>
        public string ReportCode { get; set; }
        public int EntrustDirection { get; set; }
        public double EntrustPrice { get; set; }
        public char EntrustPriceType { get; set; }
        public double EntrustAmount { get; set; }
        public char EntrustStatus { get; set; }
        public int EntrustTime { get; set; }
        public double CancelAmount { get; set; }
        public double TotalDealAmount { get; set; }
        public double TotalDealBalance { get; set; }
        public char InvestType { get; set; }
        public int TradeInterfaceType { get; set; }
        public int OperatorNo { get; set; }

        /// <summary>
        /// Serial number 0 is the empty record. An order stored with serial number 0 would
        /// therefore read as missing.
        /// </summary>
        public bool IsNull()
        {
            return EntrustSerialNo == 0;
        }
    }
}
