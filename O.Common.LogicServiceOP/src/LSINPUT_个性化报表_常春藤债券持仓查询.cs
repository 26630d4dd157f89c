/*
 * Carries the two integer arguments for function 1860928, an end date and a fund id, and packs
 * them as one row. PackRowHeader names the two integer columns, and PackRow adds the values in
 * that same order.
 */
using HSUCF.Communication;
using O.Common.Infrastructure;
using O.Common.Infrastructure.ServiceCluster;
using O.Common.Infrastructure.ServiceProxy;
using O.Common.Namespace;
using O.Common.Namespace.Public;
using O.Common.Infrastructure.Security;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///1860928_个性化报表_常春藤债券持仓查询 输入类
    /// </summary>
    public class LSINPUT_个性化报表_常春藤债券持仓查询 : LSParamBase
    { 
        #region 字段
        private int _end_date;
        private int _fund_id;
        #endregion

        #region 属性
        /// <summary>
        /// 截止日期
        /// </summary>
        public int EndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _end_date;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _end_date = value;
            }
        }
        /// <summary>
        /// 产品id
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Only end_date and fund_id are declared, in this order; there is no begin date in this
        /// query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(@"end_date");
            pack.AddFieldInt(@"fund_id");
        }

        /// <summary>
        /// Values are matched to the header by position, so end_date must come before fund_id here
        /// just as it does in PackRowHeader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_常春藤债券持仓查询()
        { 
        }
        #endregion
    }
}
