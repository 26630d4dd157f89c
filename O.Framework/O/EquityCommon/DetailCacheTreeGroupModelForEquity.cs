using System.Collections.Generic;
using System.Linq;

namespace O.EquityCommon
{
    /// <summary>
    /// A group record of an equity tree list: the detail records under it (Detail). SetValue works out
    /// the group's shown values from them.
    /// </summary>
    public abstract class DetailCacheTreeGroupModelForEquity<TChild, TParent> : ITreeModelForEquity
        where TChild : class
        where TParent : class
    {
        protected DetailCacheTreeGroupModelForEquity()
        {
            Detail = new List<DetailCacheTreeModelForEquity<TChild, TParent>>();
        }

        public List<DetailCacheTreeModelForEquity<TChild, TParent>> Detail { get; private set; }

        /// <summary>The child records of the details, in their order.</summary>
        public List<TChild> ChildCacheItemList
        {
            get { return Detail.Select(d => d.ChildCacheItem).ToList(); }
        }

        public abstract string PrimaryKey { get; }
        public abstract string ParentKey { get; }

        public abstract void SetValue();
    }
}
