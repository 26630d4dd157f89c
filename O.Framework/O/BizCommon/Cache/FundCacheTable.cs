using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached funds, as loaded from the server.</summary>
    public class FundCacheTable : IFundCacheTable
    {
        private Dictionary<int, IFundCache> _funds = new Dictionary<int, IFundCache>();

        /// <summary>Replaces the cached funds.</summary>
        public void Load(IEnumerable<IFundCache> funds)
        {
            _funds = funds.ToDictionary(o => o.FundId);
        }

        public IFundCache GetPK(int fundId)
        {
            IFundCache fund;
            return _funds.TryGetValue(fundId, out fund) ? fund : new FundCache();
        }

        /// <summary>Every fund is loaded at sign-in, so one the cache lacks has no more to ask.</summary>
        public IFundCache GetPK(int fundId, bool queryServer)
        {
            return GetPK(fundId);
        }

        public List<IFundCache> FindAll(Predicate<IFundCache> match)
        {
            return _funds.Values.Where(o => match(o)).ToList();
        }

        public List<IFundCache> GetAll()
        {
            return _funds.Values.ToList();
        }
    }
}
