/*
 * Wraps the 数据核对_估值应收股利比对查询 remote service. A caller sets LiquidateDate and FundIdList on the
 * input, and Call sends them as one packed row. Call returns the first output, which holds error
 * number, message and path plus a list of jy_ofarecdividentdiffqryout rows. The input mixes an int
 * field and a string field. The string is capped at 4000 both by CheckString in the setter and by
 * the width declared in the packed header.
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
	////数据核对_估值应收股利比对查询
    ///<summary>
    ///  描述:数据核对_估值应收股利比对查询
    ///</summary>
    public class LS_数据核对_估值应收股利比对查询 : LogicServiceBase<LSINPUT_数据核对_估值应收股利比对查询,LSOUTPUT_数据核对_估值应收股利比对查询>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_数据核对_估值应收股利比对查询()
        {
            // Settings are fixed at construction: function id 1832021, subsystem 证投, single-row
            // modes and a 60-second timeout.
            Info.FunctionId = 1832021;
            Info.Name = @"数据核对_估值应收股利比对查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 同步方式调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_估值应收股利比对查询 Call(LSINPUT_数据核对_估值应收股利比对查询 input, int companyId = -1)
        {
            // Returns element 0 of CallService's result and drops any others; companyId, -1 by
            // default, is passed through.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 数据核对_估值应收股利比对查询-输入参数
    /// </summary>
    public class LSINPUT_数据核对_估值应收股利比对查询 : LSParamBase
    {
        private int _liquidate_date;
        /// <summary>
        /// Holds the text sent as fund_id_list, limited to 4000 characters through CheckString.
        /// </summary>
        private string _fund_id_list;
        public int LiquidateDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _liquidate_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _liquidate_date = value; }
        }

        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,@"fund_id_list",4000); _fund_id_list = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt (@"liquidate_date");
            // The string field is declared with width 4000, the same limit the FundIdList setter
            // enforces. Header order liquidate_date then fund_id_list matches the order in
            // PackRow.
            pack.AddFieldStr (@"fund_id_list",4000);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._liquidate_date);
            pack.AddValue(this._fund_id_list);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_数据核对_估值应收股利比对查询()
        {
            // Because this starts as "", a request packed without setting FundIdList carries an
            // empty string rather than null.
            this._fund_id_list = @"";
        }
    }
    /// <summary>
    /// 数据核对_估值应收股利比对查询-输出参数
    /// </summary>
    public class LSOUTPUT_数据核对_估值应收股利比对查询 : LSParamBase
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
        /// Allocated once in the constructor and readonly, so Rows is never null and callers work
        /// on this one list.
        /// </summary>
        private readonly List<jy_ofarecdividentdiffqryout> _rows;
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
        public List<jy_ofarecdividentdiffqryout> Rows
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
            // The rows come from the raw ofarecdividentdiffqry_list field and are handed with
            // _rows to UnpackBizObjectList. The error fields are read straight into the backing
            // fields without the setters' CheckString limits.
            this.UnpackBizObjectList(unpack.GetRaw(@"ofarecdividentdiffqry_list"), this._rows);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_估值应收股利比对查询()
        {
			this._error_info = @"";
			this._error_pathinfo = @"";
            this._rows = new List<jy_ofarecdividentdiffqryout>();
        }
    }
}
