/*
 * Mutable record of one approval row in the client cache; the constructor fills
 * ApproveRefuseReason with "", and IsNull judges emptiness by AdviseId.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A cached row of IAdviseApproveCache; a new AdviseApproveCache with no AdviseId is the empty record.</summary>
    public class AdviseApproveCache : IAdviseApproveCache
    {
        public AdviseApproveCache()
        {
            // This keeps the only string field non-null on a fresh record; every other field
            // starts at zero or '\0'.
            ApproveRefuseReason = "";
        }

        public int ApproveSerialNo { get; set; }
        public int AdviseId { get; set; }
        public int AdviseType { get; set; }
        public int ApproveOrder { get; set; }
        public int ApproveOperator { get; set; }
        public int ApproveDate { get; set; }
        public int ApproveTime { get; set; }
        public char ApproveType { get; set; }
        public int ApproveResult { get; set; }
        public string ApproveRefuseReason { get; set; }
        public int BusinessDate { get; set; }

        public bool IsNull()
        {
            // ApproveSerialNo plays no part here: a row with a serial number but AdviseId zero
            // still reads as empty.
            return AdviseId == 0;
        }
    }
}
