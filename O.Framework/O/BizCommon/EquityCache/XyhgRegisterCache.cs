/*
 * Holds one registered agreement repo contract. XyhgRegisterCacheTable keys it by contract,
 * market, direction and stockholder joined with '|', and an empty contract number marks the empty
 * record.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A registered agreement repo contract (协议回购登记) of a stockholder account. A new record with no key is the empty record.</summary>
    public class XyhgRegisterCache : IXyhgRegisterCache
    {
        /// <summary>
        /// The constructor sets every string to "" so that a new record reads back empty strings,
        /// not null. Its table key comes out as "|0|0|": an empty contract, market 0, direction 0
        /// and an empty stockholder.
        /// </summary>
        public XyhgRegisterCache()
        {
            ContractNo = "";
            StockholderId = "";
            RivalSeat = "";
            RivalTradercode = "";
        }

        public string ContractNo { get; set; }
        public int MarketNo { get; set; }
        public int EntrustDirection { get; set; }
        public string StockholderId { get; set; }
        public int HgDealDate { get; set; }
        public double HgDays { get; set; }
        public double HgRate { get; set; }
        public double DealBalance { get; set; }
        public double HgInterest { get; set; }
        public int ActualGhDate { get; set; }
        public int TradeRivalNo { get; set; }
        public int ContactId { get; set; }
        public string RivalSeat { get; set; }
        public string RivalTradercode { get; set; }
        public int HgSerialNo { get; set; }

        /// <summary>
        /// Only ContractNo is checked. A new instance, whose ContractNo the constructor sets to "",
        /// therefore counts as empty.
        /// </summary>
        public bool IsNull()
        {
            return string.IsNullOrEmpty(ContractNo);
        }
    }
}
