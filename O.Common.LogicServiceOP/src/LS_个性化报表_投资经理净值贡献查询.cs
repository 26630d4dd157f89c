/*
 * Defines the client for service function 1860923. It uses the same 证投 subsystem, 单行 modes and
 * 60-second timeout as the other report queries. Its input carries a date range and two text
 * lists, fund_id_list and operator_list. Call forwards the input to the base CallService and
 * returns only the first output.
 */
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 投资经理净值贡献查询
	/// </summary>
	public class LS_个性化报表_投资经理净值贡献查询 : LogicServiceBase<LSINPUT_个性化报表_投资经理净值贡献查询,LSOUTPUT_个性化报表_投资经理净值贡献查询>
	{
		/// <summary>
		/// 投资经理净值贡献查询
		/// </summary>
		public LS_个性化报表_投资经理净值贡献查询() : base(){
			// The function number 1860923 and the name are what tie this class to its service.
			Info.FunctionId = 1860923;
			Info.Name = "投资经理净值贡献查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 投资经理净值贡献查询
		/// </summary>
		public LSOUTPUT_个性化报表_投资经理净值贡献查询 Call(LSINPUT_个性化报表_投资经理净值贡献查询 input, int companyId = -1){
			// This takes the first element of the CallService result and drops any others.
			// companyId is forwarded as given, or as -1 by default.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 投资经理净值贡献查询 输入
	/// </summary>
	public class LSINPUT_个性化报表_投资经理净值贡献查询 :LSParamBase
	{
		private int _begin_date;
		private int _end_date;
		private string _fund_id_list;
		private string _operator_list;

		/// <summary>
		/// 起始日期
		/// </summary>
		public int BeginDate
		{
			get{ return _begin_date; }
			set{ _begin_date = value; }
		}

		/// <summary>
		/// 截止日期
		/// </summary>
		public int EndDate
		{
			get{ return _end_date; }
			set{ _end_date = value; }
		}

		/// <summary>
		/// 产品编号列表
		/// </summary>
		public string FundIdList
		{
			get{ return _fund_id_list; }
			// CheckString gets the value by ref with 4000, the same number given to AddFieldStr
			// for fund_id_list, and its result is what gets stored.
			set { CheckString(ref value, "fund_id_list", 4000); _fund_id_list = value; }
		}

		/// <summary>
		/// 投资经理列表
		/// </summary>
		public string OperatorList
		{
			get{ return _operator_list; }
			set { CheckString(ref value, "operator_list", 4000); _operator_list = value; }
		}

		/// <summary>
		/// This declares four fields in order: two integer dates, then two string lists, each
		/// declared with 4000.
		/// </summary>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("begin_date");
			pack.AddFieldInt("end_date");
			pack.AddFieldStr("fund_id_list", 4000);
			pack.AddFieldStr("operator_list", 4000);
		}

		/// <summary>
		/// The values are written by position, so this order has to match PackRowHeader exactly.
		/// </summary>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id_list);
			pack.AddValue(_operator_list);
		}

		public LSINPUT_个性化报表_投资经理净值贡献查询(){
			// Both lists start as "" so that packing never sees a null string when a caller sets
			// only the dates.
			_fund_id_list = "";
			_operator_list = "";
		}
	}
}
