/*
 * Holds one equity instruction with settable fields behind the read-only IEquityInsCache view.
 * EquityInsCacheTable keys these rows by InsId and uses a new instance as the empty record.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>An equity instruction (指令) in the client cache. A new record with no key is the empty record.</summary>
    public class EquityInsCache : IEquityInsCache
    {
        /// <summary>
        /// The five string fields start as "" so an empty or partly filled record gives readers
        /// blank text, not null. The numeric fields default to 0 and the char fields to '\0'.
        /// </summary>
        public EquityInsCache()
        {
            MarketNoList = "";
            Linkman = "";
            PhoneNo = "";
            RivalTradercode = "";
            Remark = "";
        }

        /// <summary>
        /// InsId is both the table key and the field IsNull tests.
        /// </summary>
        public int InsId { get; set; }
        public int InsBatchSerialNo { get; set; }
        public char InsType { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int TargetAssetId { get; set; }
        public int TargetCombiId { get; set; }
        public int CompanyId { get; set; }
        public int InsBeginDate { get; set; }
        public int InsEndDate { get; set; }
        public int InsPriority { get; set; }
        public char NewinsFlag { get; set; }
        public char InsStatus { get; set; }
        public int InsDisplayType { get; set; }
        public string MarketNoList { get; set; }
        public int ClearSpeed { get; set; }
        public int TradeOperator { get; set; }
        public int DirectOperator { get; set; }
        public int TradeRivalNo { get; set; }
        public int ContactId { get; set; }
        public string Linkman { get; set; }
        public string PhoneNo { get; set; }
        public string RivalTradercode { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Only InsId is checked: a record with InsId 0 is empty even if FundId or InsStatus is
        /// set.
        /// </summary>
        public bool IsNull()
        {
            return InsId == 0;
        }
    }
}
