/*
 * Wraps the 收益互换_持仓查询 remote service. LS_收益互换_持仓查询 fixes the call settings and sends one input
 * row, LSINPUT_收益互换_持仓查询 supplies that row, and LSOUTPUT_收益互换_持仓查询 receives the reply. A caller
 * sets FundId, BeginDate and EndDate and calls Call, which returns one output object holding an
 * error number, a message, a path and a list of jy_oprofitexchange_stockqry rows. The input is
 * written as a header of field names followed by a matching row of values, and the output is read
 * back by field name.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSPRM.Common;
using O.Common;
using O.Common.Cache;
using O.Common.Helper;
using O.Common.Public.DataObject;
using O.Common.Public.ErrorMgr;
using O.Common.Public.LogicService;
using O.Common.Public.MsgQueue;
using O.Common.Public.Queue;
using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
	////收益互换_持仓查询
    ///<summary>
    ///  描述:收益互换_持仓查询
    ///</summary>
    public class LS_收益互换_持仓查询 : LogicServiceBase<LSINPUT_收益互换_持仓查询,LSOUTPUT_收益互换_持仓查询>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_收益互换_持仓查询()
        {
            // Settings are fixed at construction: function id 1831810, subsystem 证投, single-row
            // input and output, and a 60-second timeout.
            Info.FunctionId = 1831810;
            Info.Name = @"收益互换_持仓查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 同步方式调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_收益互换_持仓查询 Call(LSINPUT_收益互换_持仓查询 input, int companyId = -1)
        {
            // Only the first element of what CallService returns is handed back, and any further
            // elements are dropped. companyId, -1 by default, is passed through unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 收益互换_持仓查询-输入参数
    /// </summary>
    public class LSINPUT_收益互换_持仓查询 : LSParamBase
    {
        /// <summary>
        /// The inputs are plain ints with no range or ordering check, so a BeginDate later than
        /// EndDate is sent as it stands.
        /// </summary>
        private int _fund_id;
        private int _begin_date;
        private int _end_date;
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }
        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _begin_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _begin_date = value; }
        }
        public int EndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _end_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _end_date = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header declares fund_id, begin_date and end_date in the same order in which
            // PackRow adds the values. If the two orders drifted apart, values would sit under the
            // wrong field names.
            pack.AddFieldInt (@"fund_id");
            pack.AddFieldInt (@"begin_date");
            pack.AddFieldInt (@"end_date");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._fund_id);
            pack.AddValue(this._begin_date);
            pack.AddValue(this._end_date);
        }
    }
    /// <summary>
    /// 收益互换_持仓查询-输出参数
    /// </summary>
    public class LSOUTPUT_收益互换_持仓查询 : LSParamBase
    {
		///<summary>
		///错误号
		///</summary>
		private int _error_no;
		///<summary>
		///错误信息
		///</summary>
		private string _error_info;
		///<summary>
		///错误路径信息
		///</summary>
		private string _error_pathinfo;
        /// <summary>
        /// The list is created once in the constructor and exposed only through a getter, so
        /// callers can read or change its contents but cannot replace the list itself.
        /// </summary>
        private readonly List<jy_oprofitexchange_stockqry> _rows;
		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}

		///<summary>
		///错误信息
		///</summary>
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value,@"error_info",1024); _error_info = value; }
		}

		///<summary>
		///错误路径信息
		///</summary>
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value,@"error_pathinfo",4000); _error_pathinfo = value; }
		}
        public List<jy_oprofitexchange_stockqry> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
			this._error_no=unpack.GetInt(@"error_no");
			this._error_info=unpack.GetStr(@"error_info");
			this._error_pathinfo=unpack.GetStr(@"error_pathinfo");
            // The rows arrive as raw data in the oprofitexchange_list field and are handed,
            // together with _rows, to UnpackBizObjectList. The three error fields above are read
            // directly into their backing fields, bypassing the CheckString limits in the setters.
            this.UnpackBizObjectList(unpack.GetRaw(@"oprofitexchange_list"), this._rows);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_收益互换_持仓查询()
        {
			this._error_info = @"";
			this._error_pathinfo = @"";
            this._rows = new List<jy_oprofitexchange_stockqry>();
        }
    }
}
