/*
 * Holds one investment advice as the client cache stores it, with settable fields behind the
 * read-only IAdviseCache view that readers get. AdviseCacheTable builds empty instances of it and
 * keys rows by AdviseId.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A cached row of IAdviseCache; a new AdviseCache with no AdviseId is the empty record.</summary>
    public class AdviseCache : IAdviseCache
    {
        public AdviseCache()
        {
            // Remark starts as "" so that an empty record gives readers a blank remark, not null.
            Remark = "";
        }

        public int AdviseId { get; set; }
        public int CompanyId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int AdviseType { get; set; }
        public char AdviseStatus { get; set; }
        public char SchemeType { get; set; }
        public int SchemeSerialNo { get; set; }
        public int ApproveOperatorNo { get; set; }
        public int BusinessDate { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Only AdviseId decides emptiness: a row with AdviseId 0 and FundId 5 still counts as
        /// empty.
        /// </summary>
        public bool IsNull()
        {
            return AdviseId == 0;
        }
    }
}
