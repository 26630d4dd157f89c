namespace O.BizCommon.EquityCache
{
    /// <summary>A cached record (see IEquityInsCache); the empty record answers lookups that find nothing.</summary>
    public class EquityInsCache : IEquityInsCache
    {
        public EquityInsCache()
        {
            MarketNoList = "";
            Remark = "";
        }

        public int InsId { get; set; }
        public int InsBatchSerialNo { get; set; }
        public char InsType { get; set; }
        public char InsStatus { get; set; }
        public char NewinsFlag { get; set; }
        public int InsPriority { get; set; }
        public int InsDisplayType { get; set; }
        public string MarketNoList { get; set; }
        public int TradeOperator { get; set; }
        public int DirectOperator { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int InsBeginDate { get; set; }
        public int InsEndDate { get; set; }
        public string Remark { get; set; }
        public int TargetAssetId { get; set; }
        public int TargetCombiId { get; set; }

        public bool IsNull()
        {
            return InsId == 0;
        }
    }
}
