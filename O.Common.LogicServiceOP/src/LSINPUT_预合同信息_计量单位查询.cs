/*
 * Empty input parameter set for query 1810905. The matching service class declares input mode 无
 * and calls with a null input, and neither packing override writes anything.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///【查询】 计量单位信息列表查询(参数类)[1810905]
    /// </summary>
    public class LSINPUT_预合同信息_计量单位查询 : LSParamBase
    {
        /// <summary>
        /// No field names are declared here, so PackRow must add no values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_预合同信息_计量单位查询()
        {
        }
    }
}
