using System;
using System.Collections.Generic;
using System.Linq;

namespace O.Common.Public
{
    /// <summary>Brings a grid's bound list up to date with fresh rows without replacing the list.</summary>
    public static class RefreshGridHelper
    {
        /// <summary>
        /// Rows of list whose key is not in newList are removed, rows with a key in both are updated
        /// from the new row, new keys are added; then list is sorted by compare.
        /// </summary>
        public static void Merge<T>(List<T> newList, Comparison<T> compare, ref List<T> list) where T : IRefreshGridModel
        {
            var fresh = new Dictionary<string, T>();
            foreach (var item in newList) fresh[item.Key] = item;
            list.RemoveAll(o => !fresh.ContainsKey(o.Key));
            var kept = list.ToDictionary(o => o.Key);
            foreach (var item in fresh.Values)
            {
                T old;
                if (kept.TryGetValue(item.Key, out old))
                    old.Update(item);
                else
                    list.Add(item);
            }
            list.Sort(compare);
        }
    }
}
