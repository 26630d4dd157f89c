using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A fixed-income order (委托, e.g. bond-to-stock conversion) in the client cache; ValidFlag '0' once withdrawn. A new record with no key is the empty record.</summary>
    public class FixedEntrustCache : IFixedEntrustCache
    {
        public FixedEntrustCache()
        {
            ReportCode = "";
            RevokeCause = "";
        }

        public int EntrustSerialNo { get; set; }
        public int BatchSerialNo { get; set; }
        public int InsId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int EntrustDirection { get; set; }
        public double EntrustAmount { get; set; }
        public char EntrustStatus { get; set; }
        public int EntrustTime { get; set; }
        public int OperatorNo { get; set; }
        public int TradeInterfaceType { get; set; }
        public char ValidFlag { get; set; }
        public string RevokeCause { get; set; }

        public bool IsNull()
        {
            return EntrustSerialNo == 0;
        }
    }
}
