/*
 * Holds one fixed-income or repo deal with settable fields behind the read-only
 * IFixedRealDealCache view. FixedRealDealCacheTable keys these rows by RealdealSerialNo and uses a
 * new instance as its empty record.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A confirmed fixed-income or repo deal (成交) in the client cache; ValidFlag '0' once rolled back. A new record with no key is the empty record.</summary>
    public class FixedRealDealCache : IFixedRealDealCache
    {
        /// <summary>
        /// All eight string fields start as "" so an empty record gives readers blank text rather
        /// than null. The numbers default to 0 and the chars to '\0'.
        /// </summary>
        public FixedRealDealCache()
        {
            ReportCode = "";
            DealNo = "";
            StockholderId = "";
            ContractNo = "";
            Linkman = "";
            PhoneNo = "";
            RivalSeat = "";
            EngagedNo = "";
        }

        /// <summary>
        /// RealdealSerialNo is both the table key and the only field IsNull tests.
        /// </summary>
        public int RealdealSerialNo { get; set; }
        public int InsId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int EntrustDirection { get; set; }
        public double DealPrice { get; set; }
        public double DealAmount { get; set; }
        public double DealBalance { get; set; }
        public string DealNo { get; set; }
        public int DealTime { get; set; }
        public int OperatorNo { get; set; }
        public int TradeInterfaceType { get; set; }
        /// <summary>
        /// ValidFlag is stored as given; nothing here checks it.
        /// </summary>
        public char ValidFlag { get; set; }
        public string StockholderId { get; set; }
        public string ContractNo { get; set; }
        public char HgcontinueFlag { get; set; }
        public int ContactId { get; set; }
        public string Linkman { get; set; }
        public string PhoneNo { get; set; }
        public string RivalSeat { get; set; }
        public string EngagedNo { get; set; }

        /// <summary>
        /// A deal with RealdealSerialNo 0 is empty even if DealNo or ReportCode is filled.
        /// </summary>
        public bool IsNull()
        {
            return RealdealSerialNo == 0;
        }
    }
}
