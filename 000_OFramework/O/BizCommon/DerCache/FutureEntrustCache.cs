using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A cached row of IFutureEntrustCache; a new FutureEntrustCache with no EntrustSerialNo is the empty record (its flags NUL).</summary>
    public class FutureEntrustCache : IFutureEntrustCache
    {
        public int EntrustSerialNo { get; set; }
        public char InvestType { get; set; }
        public char CmborderType { get; set; }

        public bool IsNull()
        {
            return EntrustSerialNo == 0;
        }
    }
}
