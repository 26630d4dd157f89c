/*
 * Carries the arguments for function 1860922, which are two integer dates and two text lists each
 * limited to 4000. The list setters pass every value through CheckString before storing it.
 * PackRowHeader declares four columns and PackRow fills them in the same order. The constructor
 * seeds both strings with an empty string, so a row can be packed before any setter runs.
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
    ///1860922_个性化报表_六合产品绩效统计查询 输入类
    /// </summary>
    public class LSINPUT_个性化报表_六合产品绩效统计查询 : LSParamBase
    { 
        #region 字段
        private int _begin_date;
        private int _end_date;
        private string _fund_id_list;
        private string _operator_list;
        #endregion

        #region 属性
        /// <summary>
        /// 开始日期
        /// </summary>
        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _begin_date;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _begin_date = value;
            }
        }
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
        /// 变动产品列表
        /// </summary>
        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id_list;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString receives the value by ref, together with the wire field name and the
                // same 4000 limit that PackRowHeader declares for fund_id_list. It can therefore
                // change the value before it is stored.
                CheckString(ref value, @"fund_id_list", (int)4000);
                _fund_id_list = value;
            }
        }
        /// <summary>
        /// 操作员列表
        /// </summary>
        public string OperatorList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _operator_list;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same check as FundIdList, under the operator_list name and the same 4000 limit.
                CheckString(ref value, @"operator_list", (int)4000);
                _operator_list = value;
            }
        }
        #endregion

        #region 方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(@"begin_date");
            pack.AddFieldInt(@"end_date");
            // These widths are the same 4000 that the setters pass to CheckString, so change each
            // pair together.
            pack.AddFieldStr(@"fund_id_list", 4000);
            pack.AddFieldStr(@"operator_list", 4000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values follow header order by position: the two ints first, then the two strings.
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id_list);
            pack.AddValue(_operator_list);
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_六合产品绩效统计查询()
        { 
            // Without these lines the strings would start as null, and PackRow would pass null for
            // any list the caller never set. With them, an empty string is packed instead.
            _fund_id_list = @"";
            _operator_list = @"";
        }
        #endregion
    }
}
