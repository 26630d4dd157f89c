/*
 * Equality comparer that treats FundAssetPairMix instances as equal when their AssetID values
 * match, whatever their other members hold. Hash codes come from AssetID alone, so equal items
 * hash alike.
 */
namespace O.FundGroupCommon
{
    public class FundAssetPairMixCompare : System.Collections.Generic.IEqualityComparer<FundAssetPairMix>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(FundAssetPairMix x, FundAssetPairMix y)
        {
            // Null on either side, including both null, counts as unequal.
            if (x == null || y == null)
            {
                return false;
            }
            if (x.AssetID == y.AssetID)
            {
                return true;
            }
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetHashCode(FundAssetPairMix obj)
        {
            if (obj == null)
            {
                return 0;
            }
            return obj.AssetID.GetHashCode();
        }
    }
}
