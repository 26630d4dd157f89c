using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A cached row of IRzrqCommonBusinessCache; a new RzrqCommonBusinessCache with no EntrustDirection is the empty record.</summary>
    public class RzrqCommonBusinessCache : IRzrqCommonBusinessCache
    {
        public RzrqCommonBusinessCache()
        {
            ForeColor = "";
        }

        public int EntrustDirection { get; set; }
        public string ForeColor { get; set; }

        public bool IsNull()
        {
            return EntrustDirection == 0;
        }
    }
}
