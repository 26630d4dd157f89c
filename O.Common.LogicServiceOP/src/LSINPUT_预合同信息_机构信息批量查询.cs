using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    #region Begin [entity file] 输入参数实体类

    /// <summary>
    /// LSINPUT_预合同信息_机构信息批量查询
    /// </summary>
    public class LSINPUT_预合同信息_机构信息批量查询 : LSParamBase
    {
        #region 属性

        // [BLStart] Customer Area so Below Is Safe

        #endregion
        /// <summary>
        /// 打包行头
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        /// <summary>
        /// 打包参数值
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
        }
    }

    #endregion
}
