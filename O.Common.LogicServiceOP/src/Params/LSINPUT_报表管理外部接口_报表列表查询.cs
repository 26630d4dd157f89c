/*
 * Input parameters for a call that sends nothing: both packing overrides are empty, so no field
 * header and no row values are written to the packer.
 */
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.Public.BizObject;

namespace O.Common.LogicServiceOP.Params
{
    public class LSINPUT_报表管理外部接口_报表列表查询 : LSParamBase
    {
        /// <summary>
        /// 打包调用参数 - 行头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        /// <summary>
        /// 打包调用参数 - 记录
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
        }
    }
}
