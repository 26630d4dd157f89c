/*
 * Defines the client for service function 1860926. Its input and output types are shaped like the
 * other 常春藤 queries. Call passes the input to the base CallService and returns one
 * LSOUTPUT_个性化报表_常春藤股票盈亏前5查询. The input writes end_date and fund_id as integers. The output reads
 * error_no, error_info, error_pathinfo, and a cx_ofundstocktop5qry_out list from the raw "result"
 * field.
 */
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 股票盈亏前5查询
	/// </summary>
	public class LS_个性化报表_常春藤股票盈亏前5查询 : LogicServiceBase<LSINPUT_个性化报表_常春藤股票盈亏前5查询,LSOUTPUT_个性化报表_常春藤股票盈亏前5查询>
	{
		/// <summary>
		/// 股票盈亏前5查询
		/// </summary>
		public LS_个性化报表_常春藤股票盈亏前5查询() : base(){
			// This configures function number 1860926, the 证投 subsystem, 单行 input and output, and
			// a 60-second timeout for every call of this service.
			Info.FunctionId = 1860926;
			Info.Name = "常春藤股票盈亏前5查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 股票盈亏前5查询
		/// </summary>
		public LSOUTPUT_个性化报表_常春藤股票盈亏前5查询 Call(LSINPUT_个性化报表_常春藤股票盈亏前5查询 input, int companyId = -1){
			// The first element of the CallService result is the only one returned. companyId is
			// forwarded unchanged and is -1 by default.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 股票盈亏前5查询 输入
	/// </summary>
	public class LSINPUT_个性化报表_常春藤股票盈亏前5查询 :LSParamBase
	{
		private int _end_date;
		private int _fund_id;

		/// <summary>
		/// 截止日期(YYYYMMDD)
		/// </summary>
		public int EndDate
		{
			get{ return _end_date; }
			set{ _end_date = value; }
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		public int FundId
		{
			get{ return _fund_id; }
			set{ _fund_id = value; }
		}

		/// <summary>
		/// This declares both fields as integers: end_date first, then fund_id.
		/// </summary>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("end_date");
			pack.AddFieldInt("fund_id");
		}

		/// <summary>
		/// AddValue is positional, so end_date and fund_id must be written in the same order that
		/// PackRowHeader declared them.
		/// </summary>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id);
		}

		public LSINPUT_个性化报表_常春藤股票盈亏前5查询(){
		}
	}

	/// <summary>
	/// 股票盈亏前5查询 输出
	/// </summary>
	public class LSOUTPUT_个性化报表_常春藤股票盈亏前5查询 :LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// This is created once in the constructor and kept readonly, so Rows is never null and
		/// always refers to the list that UnpackRow fills.
		/// </summary>
		private readonly System.Collections.Generic.List<cx_ofundstocktop5qry_out> _rows;

		/// <summary>
		/// 错误号
		/// </summary>
		public int ErrorNo
		{
			get{ return _error_no; }
			set{ _error_no = value; }
		}

		/// <summary>
		/// 错误内容
		/// </summary>
		public string ErrorInfo
		{
			get{ return _error_info; }
			// CheckString gets the value by ref with the name "error_info" and 1024. What it
			// leaves in value is what gets stored.
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}

		/// <summary>
		/// 错误栈
		/// </summary>
		public string ErrorPathinfo
		{
			get{ return _error_pathinfo; }
			set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}

		public System.Collections.Generic.List<cx_ofundstocktop5qry_out> Rows
		{
			get{ return _rows; }
		}

		/// <summary>
		/// Reading into the fields directly means reply text never passes through the setters'
		/// CheckString calls.
		/// </summary>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			UnpackBizObjectList(unpack.GetRaw("result"), this._rows);
		}

		public LSOUTPUT_个性化报表_常春藤股票盈亏前5查询(){
			// The strings start as "" instead of null.
			_error_info = "";
			_error_pathinfo = "";
			_rows = new System.Collections.Generic.List<cx_ofundstocktop5qry_out>();
		}
	}
}
