using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A cached row of ISpotCommBusinessCache; a new SpotCommBusinessCache with no EntrustDirection is the empty record.</summary>
    public class SpotCommBusinessCache : ISpotCommBusinessCache
    {
        public SpotCommBusinessCache()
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
