using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    #region Begin [entity file] 输入参数实体类

    /// <summary>
    /// LSINPUT_资产管理_产品历史利息计提
    /// </summary>
    public class LSINPUT_资产管理_产品历史利息计提 : LSParamBase
    {
        #region 字段

        /// <summary>
        /// Both fields are packed as ints in declaration order; they default to 0 when never set,
        /// and 0 is sent as is.
        /// </summary>
        private int _fund_id;
        private int _begincalc_date;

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

        /// <summary>
        /// 字段: begincalc_date. 期初计提日期
        /// </summary>
        public int BegincalcDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _begincalc_date;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _begincalc_date = value;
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
            // Header order must match the value order in PackRow, since values are added
            // positionally against these field names.
            pack.AddFieldInt( "fund_id" );// fund_id
            pack.AddFieldInt( "begincalc_date" );// 期初计提日期
        }

        /// <summary>
        /// 打包参数值
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values follow the same order as PackRowHeader; swapping either pair would send
            // fund_id under begincalc_date.
            pack.AddValue(_fund_id);
            pack.AddValue(_begincalc_date);
        }
    }

    #endregion
    #region Begin [entity file] 输出参数实体类
    /// <summary>
    /// LSOUTPUT_资产管理_产品历史利息计提
    /// </summary>
    public class LSOUTPUT_资产管理_产品历史利息计提 : LSParamBase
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
