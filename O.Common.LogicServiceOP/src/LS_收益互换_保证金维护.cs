/*
 * Wraps remote function 1831809. It sends one row describing a deposit change: action code, serial
 * number, business date, fund id, in/out flag and amount. The reply holds only a return code, its
 * description and an error path. Nothing in this file inspects ErrorNo; it is only unpacked and
 * exposed. PackRowHeader declares the six input columns and PackRow fills them in matching order,
 * with the amount declared through a separate helper.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	///logic_service_proxy.xml
	///</summary>
	public class LS_收益互换_保证金维护 : LogicServiceBase<LSINPUT_收益互换_保证金维护, LSOUTPUT_收益互换_保证金维护>
	{
		public LS_收益互换_保证金维护()
		{
			Info.FunctionId =  1831809;
			Info.Name = "收益互换_保证金维护";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		public LSOUTPUT_收益互换_保证金维护 Call(	LSINPUT_收益互换_保证金维护 input, int companyId = -1)
		{
			// companyId defaults to -1 when omitted and is passed unchanged to CallService, and
			// the first element of the result is returned.
			return CallService(input, companyId)[0];
		}

	}


    /// <summary>
	///表:收益互换_保证金维护[0d03ce1e2f36418db01aa536c1046f6b#]
	///入口参数:0,输出参数:1
	///</summary>
	public class LSINPUT_收益互换_保证金维护 : LSParamBase
	{
		private int  _action_in;
		/// <summary>
		///[INT]操作代码
		/// </summary>
		public int ActionIn
		{
			get { return  _action_in; }
			set { _action_in = value; }
		}
		private int  _serial_no;
		/// <summary>
		///[INT]流水顺序号
		/// </summary>
		public int SerialNo
		{
			get { return  _serial_no; }
			set { _serial_no = value; }
		}
		private int  _business_date;
		/// <summary>
		///[INT]业务日期
		/// </summary>
		public int BusinessDate
		{
			get { return  _business_date; }
			set { _business_date = value; }
		}
		private int  _fund_id;
		/// <summary>
		///[INT]资金账户
		/// </summary>
		public int FundId
		{
			get { return  _fund_id; }
			set { _fund_id = value; }
		}
		private char  _inout_balance_flag;
		/// <summary>
		///[CHAR]增减金额标识
		/// </summary>
		public char InoutBalanceFlag
		{
			get { return  _inout_balance_flag; }
			set { _inout_balance_flag = value; }
		}
		private double  _occur_balance;
		/// <summary>
		///[money]发生金额
		/// </summary>
		public double OccurBalance
		{
			get { return  _occur_balance; }
			set { _occur_balance = value; }
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("action_in");
			pack.AddFieldInt("serial_no");
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldChar("inout_balance_flag");
			// The amount column is declared through the static ExtendPackMethod.AddFieldDouble
			// helper with 18 and 2, unlike the other columns, which use IT2Packer's own AddField
			// methods.
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack,"occur_balance", 18, 2);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_action_in);
			pack.AddValue(_serial_no);
			pack.AddValue(_business_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_inout_balance_flag);
			pack.AddValue(_occur_balance);
		}

		public LSINPUT_收益互换_保证金维护()
		{
			// An unset flag is packed as a space rather than '\0', while ActionIn, SerialNo,
			// BusinessDate and FundId default to 0 and OccurBalance to 0.0.
			_inout_balance_flag = ' ';
		}
	}

    /// <summary>
	///表:收益互换_保证金维护[0d03ce1e2f36418db01aa536c1046f6b#]
	///入口参数:0,输出参数:1
	///</summary>
	public class LSOUTPUT_收益互换_保证金维护 : LSParamBase
	{
		private int  _error_no;
		/// <summary>
		///[INT]返回码
		/// </summary>
		public int ErrorNo
		{
			get { return  _error_no; }
			set { _error_no = value; }
		}
		private string  _error_info;
		/// <summary>
		///[字符串]返回码描述
		/// </summary>
		public string ErrorInfo
		{
			get { return  _error_info; }
			set { CheckString( ref value, "error_info", 1024); _error_info = value; }
		}
		private string  _error_pathinfo;
		/// <summary>
		///[字符串]错误参数路径
		/// </summary>
		public string ErrorPathinfo
		{
			get { return  _error_pathinfo; }
			set { CheckString( ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
	
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are assigned directly, so the 1024- and 4000-character checks in the
			// ErrorInfo and ErrorPathinfo setters do not run on unpacked text.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}
        public LSOUTPUT_收益互换_保证金维护()
        {
            _error_info = "";
            _error_pathinfo = "";
        }
	}
}
