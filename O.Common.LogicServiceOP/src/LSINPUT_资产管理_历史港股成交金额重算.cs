using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    #region Begin [entity file] 输入参数实体类

    /// <summary>
    /// LSINPUT_资产管理_历史港股成交金额重算
    /// </summary>
    public class LSINPUT_资产管理_历史港股成交金额重算 : LSParamBase
    {
        #region 字段

        /// <summary>
        /// The single fund id is sent as an int; an unset value goes out as 0.
        /// </summary>
        private int _fund_id;

        #endregion

        #region 属性

        // [BLStart] Customer Area so Below Is Safe

        /// <summary>
        /// 字段: fund_id. fund_id
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _fund_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }

        #endregion
        /// <summary>
        /// 打包行头
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header declares one int field, so PackRow must add exactly one value to match.
            pack.AddFieldInt( "fund_id" );// fund_id
        }

        /// <summary>
        /// 打包参数值
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Must stay in step with PackRowHeader: one value per declared field, in the same
            // order.
            pack.AddValue(_fund_id);
        }
    }

    #endregion
    #region Begin [entity file] 输出参数实体类
    /// <summary>
    /// LSOUTPUT_资产管理_历史港股成交金额重算
    /// </summary>
    public class LSOUTPUT_资产管理_历史港股成交金额重算 : LSParamBase
    {
        #region 属性

        // [BLStart] Customer Area so Below Is Safe

        #endregion
        /// <summary>
        /// 反打包行数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }

    #endregion
}
