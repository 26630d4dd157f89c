using System.Collections.Concurrent;

namespace O.Common.Public
{
    /// <summary>What the client keeps of the server's answers for the session.</summary>
    public static class SysParam
    {
        /// <summary>The stockholder account of a combination on a market, by "combi_market".</summary>
        public static readonly ConcurrentDictionary<string, string> StockholderDic = new ConcurrentDictionary<string, string>();
    }
}
