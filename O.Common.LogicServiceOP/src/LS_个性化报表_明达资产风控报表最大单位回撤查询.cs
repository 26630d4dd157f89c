/*
 * Defines a fund net-value drawdown report query, with the same layout as the stock-level query
 * but a different function id and result type. The constructor fixes the call settings: function
 * id, subsystem, single-row modes and a 60 second timeout. Call sends the input through
 * CallService and returns entry 0. The input packs an int date and a fund list string, header
 * first and then row. The output expands one nested raw field into
 * cx_oriskctrlrpt_fundwithdrawinfo objects and reads the error number, error text and error
 * location.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core.Equations;
using HSUCF.Core.Exceptions;
using O.Common.Public;
using O.Common.T2;
using O.Common.PublicBiz;
using O.Common.LogicServiceOP;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表-明达资产风控报表最大单位回撤查询
    /// </summary>
    public class LS_个性化报表_明达资产风控报表最大单位回撤查询 : LogicServiceBase<LSINPUT_个性化报表_明达资产风控报表最大单位回撤查询, LSOUTPUT_个性化报表_明达资产风控报表最大单位回撤查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_个性化报表_明达资产风控报表最大单位回撤查询()
        {
            ProtectionRuntime.Initialize();
            Info.FunctionId = 1860907;
            Info.Name = ProtectedStrings.Get(28632);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // Single-row output is what lets Call read just entry 0 of the result.
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表-明达资产风控报表最大单位回撤查询
        /// </summary>
        /// <param name="input">业务请求入参</param>
        /// <param name="companyId">法人代码(-1表示当前用户所在法人)</param>
        /// <returns>业务请求出参</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_明达资产风控报表最大单位回撤查询 Call(LSINPUT_个性化报表_明达资产风控报表最大单位回撤查询 input, int companyId = -1)
        {
            // Hands back only the first entry from CallService. companyId is forwarded untouched,
            // so -1 stays -1.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 个性化报表-明达资产风控报表最大单位回撤查询输入参数
    /// </summary>
    public class LSINPUT_个性化报表_明达资产风控报表最大单位回撤查询 : LSParamBase
    {
        /// <summary>
        /// The date is not validated; it remains 0 unless a caller sets it.
        /// </summary>
        private int _begin_date;
        private string _fund_id_list;

        /// <summary>开始日期</summary>
        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _begin_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _begin_date = value; }
        }
        /// <summary>基金ID列表</summary>
        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Limited to 4000 characters, the same width declared for this key when the header
                // is packed.
                CheckString(ref value, ProtectedStrings.Get(25086), 4000);
                _fund_id_list = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Header order (int date, then string list) must match the order of the AddValue calls
            // in PackRow.
            pack.AddFieldInt(ProtectedStrings.Get(8160));
            pack.AddFieldStr(ProtectedStrings.Get(25086), 4000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Adds the stored fields as they are, in header order. Length checks happened in the
            // setter, not here.
            pack.AddValue(_begin_date);
            pack.AddValue(_fund_id_list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_明达资产风控报表最大单位回撤查询()
        {
            ProtectionRuntime.Initialize();
            // The list string starts as "", so an unset FundIdList is packed as an empty string
            // rather than null.
            _fund_id_list = "";
        }
    }

    /// <summary>
    /// 个性化报表-明达资产风控报表最大单位回撤查询输出参数
    /// </summary>
    public class LSOUTPUT_个性化报表_明达资产风控报表最大单位回撤查询 : LSParamBase
    {
        /// <summary>
        /// The readonly list is filled in place by UnpackRow, and NavwithdrawList always exposes
        /// this one instance.
        /// </summary>
        private readonly List<cx_oriskctrlrpt_fundwithdrawinfo> _navwithdraw_list;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        /// <summary>产品净值最大单位回撤统计表</summary>
        public List<cx_oriskctrlrpt_fundwithdrawinfo> NavwithdrawList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _navwithdraw_list; }
        }
        /// <summary>错误号</summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        /// <summary>错误信息</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString receives the value by ref with a 1024 limit before storing, so the
                // stored value can be a changed one.
                CheckString(ref value, ProtectedStrings.Get(12582), 1024);
                _error_info = value;
            }
        }
        /// <summary>出错指针</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The error location uses the larger 4000 limit.
                CheckString(ref value, ProtectedStrings.Get(13018), 4000);
                _error_pathinfo = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are assigned directly from the reply, so the setter checks do not apply to
            // unpacked values. The list is read first, then the error number, text and location.
            UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(28686)), _navwithdraw_list);
            _error_no = unpack.GetInt(ProtectedStrings.Get(12852));
            _error_info = unpack.GetStr(ProtectedStrings.Get(12582));
            _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(13018));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_明达资产风控报表最大单位回撤查询()
        {
            ProtectionRuntime.Initialize();
            // Everything starts out non-null: an empty list and "" for both error strings.
            _navwithdraw_list = new List<cx_oriskctrlrpt_fundwithdrawinfo>();
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
