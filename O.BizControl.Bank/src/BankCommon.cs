using System;
using System.Linq;
using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>Inter-bank lookups the printed instructions use.</summary>
    public static class BankCommon
    {
        /// <summary>Ratings from the best down; a rating not listed counts below them all.</summary>
        private static readonly string[] RatingOrder =
        {
            "AAA+", "AAA", "AAA-", "AA+", "AA", "AA-", "A+", "A", "A-", "BBB+", "BBB", "BBB-", "BB+", "BB", "BB-", "B+", "B", "B-", "CCC", "CC", "C", "D",
            "A-1", "A-2", "A-3"
        };

        /// <summary>The lowest of a bond's external ratings, or null when it has none.</summary>
        public static IBondAppraiseOutCache GetLowestBondOutAppraise(string reportCode, int marketNo)
        {
            return GContext.Get<IClientCacheReader>().BondAppraiseOut.Get1(marketNo, reportCode)
                .OrderByDescending(a => Rank(a.OverallAppraise)).FirstOrDefault();
        }

        private static int Rank(string rating)
        {
            var index = Array.IndexOf(RatingOrder, (rating ?? "").Trim().ToUpperInvariant());
            return index < 0 ? RatingOrder.Length : index;
        }
    }
}
