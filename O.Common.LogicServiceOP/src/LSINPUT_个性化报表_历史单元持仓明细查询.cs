/*
 * Carries the arguments for function 1860914: a begin date, an end date and one operator list of
 * up to 4000 characters. The OperatorList setter runs CheckString before storing. PackRowHeader
 * and PackRow then emit the same three fields in the same order, so values match their columns by
 * position.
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
    ///1860914_个性化报表_历史单元持仓明细查询 输入类
    /// </summary>
    public class LSINPUT_个性化报表_历史单元持仓明细查询 : LSParamBase
    { 
        #region 字段
        private int _begin_date;
        private int _end_date;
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
                // The value is passed by ref with the field name and the 4000 limit, so
                // CheckString can alter it before it reaches _operator_list.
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
            // The 4000 width matches the limit used in the OperatorList setter; keep the two in
            // step.
            pack.AddFieldStr(@"operator_list", 4000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The three values must stay in the order declared in PackRowHeader, because AddValue
            // carries no field name.
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_operator_list);
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_历史单元持仓明细查询()
        { 
            // An empty string rather than null is packed for operator_list when the caller never
            // sets it.
            _operator_list = @"";
        }
        #endregion
    }
}
