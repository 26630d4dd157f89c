using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A cached row of IFuturePreCache; a new FuturePreCache with no SchemeSerialNo is the empty record (its flags NUL).</summary>
    public class FuturePreCache : IFuturePreCache
    {
        public int SchemeSerialNo { get; set; }
        public char InvestType { get; set; }
        public char CmborderType { get; set; }

        public bool IsNull()
        {
            return SchemeSerialNo == 0;
        }
    }
}
