/*
 * Holds the four integer query arguments for function 1860916 and writes them into a packer as one
 * row. The caller sets the properties, PackRowHeader declares the column layout and PackRow
 * supplies the values. Both methods walk the same four fields in the same order, so each value
 * lines up with its column by position.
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
    ///1860916_个性化报表_债券持仓信息查询 输入类
    /// </summary>
    public class LSINPUT_个性化报表_债券持仓信息查询 : LSParamBase
    { 
        #region 字段
        /// <summary>
        /// Plain ints default to 0, so an argument the caller never sets is still packed, as 0,
        /// rather than left out.
        /// </summary>
        private int _begin_date;
        private int _end_date;
        private int _fund_id;
        private int _rpt_id;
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
        /// 产品ID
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
        /// <summary>
        /// 报表ID
        /// </summary>
        public int RptId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _rpt_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _rpt_id = value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Declares begin_date, end_date, fund_id and rpt_id as integer columns. AddFieldInt
        /// carries no value, so the row built by PackRow fills these columns by position. Adding,
        /// removing or reordering a line here needs the matching change in PackRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(@"begin_date");
            pack.AddFieldInt(@"end_date");
            pack.AddFieldInt(@"fund_id");
            pack.AddFieldInt(@"rpt_id");
        }

        /// <summary>
        /// Writes the backing fields in header order with no names attached. The fourth value lands
        /// under rpt_id only because it is the fourth AddValue call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_rpt_id);
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// No setup is needed: every field is an int, and its default of 0 is what gets packed if
        /// the caller leaves it unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_债券持仓信息查询()
        { 
        }
        #endregion
    }
}
