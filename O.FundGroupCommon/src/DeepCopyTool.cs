/*
 * Extension that builds a new list with a clone of each item in the same order; how deep each copy
 * goes depends on the item's own Clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace O.FundGroupCommon
{
    public static class DeepCopyTool
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IList<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            return listToClone.Select(new Func<T, T>(CloneItem<T>)).ToList<T>();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static T CloneItem<T>(T item) where T : ICloneable
        {
            // A null item throws here.
            return (T)item.Clone();
        }
    }
}
