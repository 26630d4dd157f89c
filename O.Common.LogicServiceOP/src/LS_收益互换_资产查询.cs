/*
 * Wraps the 收益互换_资产查询 remote service with three cooperating classes. LS_收益互换_资产查询 holds the fixed
 * call settings and runs the call, LSINPUT_收益互换_资产查询 packs BeginDate, EndDate and FundId into one
 * row, and LSOUTPUT_收益互换_资产查询 unpacks the reply. The reply carries error number, message and path,
 * plus a list of jy_oprofitexchange_assetqry rows taken from one raw field. Call returns only the
 * first output object.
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
	////收益互换_资产查询
    ///<summary>
    ///  描述:收益互换_资产查询
    ///</summary>
    public class LS_收益互换_资产查询 : LogicServiceBase<LSINPUT_收益互换_资产查询,LSOUTPUT_收益互换_资产查询>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_收益互换_资产查询()
        {
            // The service is bound to function id 1831804 in subsystem 证投, with single-row
            // parameter modes and a 60-second timeout.
            Info.FunctionId = 1831804;
            Info.Name = @"收益互换_资产查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 同步方式调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_收益互换_资产查询 Call(LSINPUT_收益互换_资产查询 input, int companyId = -1)
        {
            // CallService may return several outputs; only index 0 is returned, and companyId is
            // forwarded as given, defaulting to -1.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 收益互换_资产查询-输入参数
    /// </summary>
    public class LSINPUT_收益互换_资产查询 : LSParamBase
    {
        /// <summary>
        /// Field order here differs from 持仓查询: begin_date comes first and fund_id last, and both
        /// pack methods follow that order.
        /// </summary>
        private int _begin_date;
        private int _end_date;
        private int _fund_id;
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
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Field names and types are declared in the order begin_date, end_date, fund_id.
            // PackRow must add the values in exactly this sequence for each value to match its
            // header column.
            pack.AddFieldInt (@"begin_date");
            pack.AddFieldInt (@"end_date");
            pack.AddFieldInt (@"fund_id");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._begin_date);
            pack.AddValue(this._end_date);
            pack.AddValue(this._fund_id);
        }
    }
    /// <summary>
    /// 收益互换_资产查询-输出参数
    /// </summary>
    public class LSOUTPUT_收益互换_资产查询 : LSParamBase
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
        /// This readonly list is allocated in the constructor, so Rows is non-null from the start
        /// and stays the same instance for the object's life.
        /// </summary>
        private readonly List<jy_oprofitexchange_assetqry> _rows;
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
        public List<jy_oprofitexchange_assetqry> Rows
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
            // The raw value of oprofitexchange_list, the same field name that 持仓查询 reads, is
            // passed with _rows to UnpackBizObjectList. Here the element type is
            // jy_oprofitexchange_assetqry.
            this.UnpackBizObjectList(unpack.GetRaw(@"oprofitexchange_list"), this._rows);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_收益互换_资产查询()
        {
			this._error_info = @"";
			this._error_pathinfo = @"";
            // Until UnpackRow runs, Rows is empty and both error strings are "", so a fresh object
            // reads as having no rows and no messages.
            this._rows = new List<jy_oprofitexchange_assetqry>();
        }
    }
}
