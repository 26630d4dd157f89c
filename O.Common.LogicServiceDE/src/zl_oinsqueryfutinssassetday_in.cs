/*
 * Packs and unpacks the two int inputs of the zl_oinsqueryfutinssassetday operation, fund_id and
 * asset_id, as a single T2 row. The header declares both columns, PackRow writes the values in
 * that order, and UnpackRow reads them back by name. No constructor defaults are needed, because
 * ints start at 0, which is also UnpackRow's fallback.
 */
using O.Common.T2;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{

    /// <summary>
    /// zl_oinsqueryfutinssassetday_inparam
    /// </summary>
    public class zl_oinsqueryfutinssassetday_in : LSParamBase
    {
    	/// <summary>
        /// 基金Id
        /// </summary>
         private int _fund_id;
    	/// <summary>
        /// 头寸id
        /// </summary>
         private int _asset_id;

    	/// <summary>
        /// 基金Id
        /// </summary>
        public int FundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _fund_id=value; }
        }
    	/// <summary>
        /// 头寸id
        /// </summary>
        public int AssetId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _asset_id=value; }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
        }

        /// <summary>
        /// Order must match PackRowHeader. Since both columns are int, swapping these lines would
        /// send fund_id under asset_id with nothing to flag it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Missing columns fall back to 0, so an unpacked row without asset_id looks the same
            // as one that sent 0.
            _fund_id= unpack.GetInt("fund_id",0);
            _asset_id= unpack.GetInt("asset_id",0);
        }

        /// <summary>
        /// 初始化zl_oinsqueryfutinssassetday_inparam
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public zl_oinsqueryfutinssassetday_in()
        {
        }

    }
}
