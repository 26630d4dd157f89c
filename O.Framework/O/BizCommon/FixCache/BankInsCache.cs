/*
 * Holds one inter-bank instruction row for BankInsCacheTable, which keys it on InsId alone. The
 * setters are public so the record can be filled, while readers typed as IBankInsCache see only
 * getters and cannot change it.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an inter-bank instruction (银行间指令).</summary>
    public class BankInsCache : CacheRecord, IBankInsCache
    {
        /// <summary>
        /// The only key field of BankInsCacheTable; GetPK(insId) matches on this value alone.
        /// </summary>
        public int InsId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int DirectOperator { get; set; }
        public int FundId { get; set; }
        public int InsBatchSerialNo { get; set; }
        public int InsBeginDate { get; set; }
        public int InsDisplayType { get; set; }
        public int InsEndDate { get; set; }
        public int InsPriority { get; set; }
        public char InsStatus { get; set; }
        public char InsType { get; set; }
        public int MarketNo { get; set; }
        public char NewinsFlag { get; set; }
        public string Remark { get; set; }
        public int TradeOperator { get; set; }
    }
}
