/*
 * Output parameters for a call that returns nothing: UnpackRow reads no fields.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP.Params
{
    public class LSOUTPUT_报表设置_产品参数新增 : LSParamBase
    {
        /// <summary>
        /// 解包返回值 - 记录
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}
