/*
 * Wraps the 收益互换_资产计算 remote service. A caller fills LSINPUT_收益互换_资产计算 with BusinessDate and
 * FundId and passes it to Call on LS_收益互换_资产计算, which sends it as one packed row. Call returns the
 * first LSOUTPUT_收益互换_资产计算 produced. That output holds only an error number, an error message and
 * an error path, with no row list.
 */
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
	////收益互换_资产计算
    ///<summary>
    ///  描述:收益互换_资产计算
    ///</summary>
    public class LS_收益互换_资产计算 : LogicServiceBase<LSINPUT_收益互换_资产计算,LSOUTPUT_收益互换_资产计算>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_收益互换_资产计算()
        {
            // Function id 1831805, subsystem 证投, single-row input and output and a 60-second
            // timeout are set once per instance.
            Info.FunctionId = 1831805;
            Info.Name = @"收益互换_资产计算";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 同步方式调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_收益互换_资产计算 Call(LSINPUT_收益互换_资产计算 input, int companyId = -1)
        {
            // Only the first element of CallService's result is returned; companyId defaults to -1
            // and is forwarded unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 收益互换_资产计算-输入参数
    /// </summary>
    public class LSINPUT_收益互换_资产计算 : LSParamBase
    {
        /// <summary>
        /// Both inputs are unchecked ints, and their defaults are 0 when the caller does not set
        /// them.
        /// </summary>
        private int _business_date;
        private int _fund_id;
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value; }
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
            // Two int fields are declared, business_date then fund_id, matching the order in which
            // PackRow adds the two values.
            pack.AddFieldInt (@"business_date");
            pack.AddFieldInt (@"fund_id");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._business_date);
            pack.AddValue(this._fund_id);
        }
    }
    /// <summary>
    /// 收益互换_资产计算-输出参数
    /// </summary>
    public class LSOUTPUT_收益互换_资产计算 : LSParamBase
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
			// The error fields are copied by name directly into the backing fields, so the
			// CheckString limits of 1024 and 4000 in the setters do not apply here.
			this._error_no=unpack.GetInt(@"error_no");
			this._error_info=unpack.GetStr(@"error_info");
			this._error_pathinfo=unpack.GetStr(@"error_pathinfo");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_收益互换_资产计算()
        {
			// Empty defaults keep both error strings non-null on a freshly built object.
			this._error_info = @"";
			this._error_pathinfo = @"";
        }
    }
}
