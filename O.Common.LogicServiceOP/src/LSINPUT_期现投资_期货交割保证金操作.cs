namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 输入到逻辑服务“期现投资_期货交割保证金操作”的参数集合
	/// </summary>
	public class LSINPUT_期现投资_期货交割保证金操作 : LSParamBase
	{
		/// <summary>
		/// 交割序号
		/// </summary>
		private int _pendsettle_serial_no;

		/// <summary>
		/// 交割序号
		/// </summary>
		public int PendsettleSerialNo
		{
			get { return _pendsettle_serial_no; }
			set { _pendsettle_serial_no = value; }
		}

		/// <summary>
		/// 交割申请日
		/// </summary>
		private int _settle_begin_date;

		/// <summary>
		/// 交割申请日
		/// </summary>
		public int SettleBeginDate
		{
			get { return _settle_begin_date; }
			set { _settle_begin_date = value; }
		}

		/// <summary>
		/// 保证金差额
		/// </summary>
		private double _mortgage_balance_diff;

		/// <summary>
		/// 保证金差额, 调整后交割保证金总额与原交割保证金总额的差
		/// </summary>
		public double MortgageBalanceDiff
		{
			get { return _mortgage_balance_diff; }
			set { _mortgage_balance_diff = value; }
		}

		/// <summary>
		/// 调整方向
		/// </summary>
		private char _adjust_type;

		/// <summary>
		/// 调整方向, 1表示追加,2表示返还
		/// </summary>
		public char AdjustType
		{
			get { return _adjust_type; }
			set { _adjust_type = value; }
		}

		/// <summary>
		/// 输入记录头
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			// The header declares the fields and PackRow then writes values positionally. Any
			// field added, removed or reordered here must be matched in PackRow, or values land
			// under the wrong field.
			pack.AddFieldInt("S100"); //客户端功能号 
			pack.AddFieldInt("S105"); //客户端套接字编号 
			// The difference is declared 18 wide with 2 decimals. It is the adjusted total minus
			// the original, so adjusting 1,000,000.00 to 1,200,000.00 sends 200,000.00.
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "S534", 18, 2); //保证金差额 
			pack.AddFieldChar("S693"); //调整方向 
		}

		/// <summary>
		/// 输入记录
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// The write order must follow the header. Each AddValue fills the next declared field.
			pack.AddValue(_pendsettle_serial_no); //交割序号 
			pack.AddValue(_settle_begin_date); //交割申请日 
			pack.AddValue(_mortgage_balance_diff); //保证金差额 
			// A char value, so the direction is the character '1' or '2', not the number.
			pack.AddValue(_adjust_type); //调整方向 

		}

		/// <summary>
		/// Starts the direction as a space, so a request sent before AdjustType is set carries
		/// neither '1' (add) nor '2' (return).
		/// </summary>
		public LSINPUT_期现投资_期货交割保证金操作()
		{
			_adjust_type = ' '; //调整方向 

			Init();
		}
	}

	/// <summary>
	/// 逻辑服务“期现投资_期货交割保证金操作”返回的参数集合
	/// </summary>
	public class LSOUTPUT_期现投资_期货交割保证金操作 : LSParamBase
	{
		/// <summary>
		/// 委托合同号
		/// </summary>
		private int _serial_no;

		/// <summary>
		/// 委托合同号
		/// </summary>
		public int SerialNo
		{
			get { return _serial_no; }
			set { _serial_no = value; }
		}

		/// <summary>
		/// 错误码
		/// </summary>
		private int _error_no;

		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}

		/// <summary>
		/// 错误信息
		/// </summary>
		private string _error_info;

		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value, "S20", 1024); _error_info = value; }
		}

		/// <summary>
		/// 附加信息
		/// </summary>
		private string _error_pathinfo;

		/// <summary>
		/// 附加信息
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, "S37", 4000); _error_pathinfo = value; }
		}

		/// <summary>
		/// Fields are assigned directly, so the length checks in the ErrorInfo and ErrorPathinfo
		/// setters are not applied to unpacked text.
		/// </summary>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_serial_no = unpack.GetInt("SH325"); //委托合同号 
			_error_no = unpack.GetInt("S308"); //错误码 
			_error_info = unpack.GetStr("S20"); //错误信息 
			_error_pathinfo = unpack.GetStr("S37"); //附加信息 
		}

		public LSOUTPUT_期现投资_期货交割保证金操作()
		{
			// Empty strings rather than null, so callers can read the error text before any reply
			// is unpacked.
			_error_info = "";
			_error_pathinfo = "";
		
			Init();
		}
	}

	/// <summary>
	/// 逻辑服务“期货交割保证金操作回溯”
	/// 期货交割保证金操作回溯
	/// </summary>
	public class LS_期现投资_期货交割保证金操作回溯 : LogicServiceBase<LSINPUT_期现投资_期货交割保证金操作回溯, LSOUTPUT_期现投资_期货交割保证金操作回溯>
	{
		public LS_期现投资_期货交割保证金操作回溯()
		{
			// The function number picks the remote service. Rollback, query, completion and entry
			// each use a distinct number in the 18310xx range.
			Info.FunctionId = 1831022;
			Info.Name = "期货交割保证金操作回溯";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务“期货交割保证金操作回溯”
		/// 期货交割保证金操作回溯
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public LSOUTPUT_期现投资_期货交割保证金操作回溯 Call(LSINPUT_期现投资_期货交割保证金操作回溯 input, int companyId=-1)
		{
			// Only the first returned row is used. Output is single-row, and any further rows are
			// ignored.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 输入到逻辑服务“期现投资_期货交割保证金操作回溯”的参数集合
	/// </summary>
	public class LSINPUT_期现投资_期货交割保证金操作回溯 : LSParamBase
	{
		/// <summary>
		/// 委托合同号
		/// </summary>
		private int _serial_no;

		/// <summary>
		/// 委托合同号
		/// </summary>
		public int SerialNo
		{
			get { return _serial_no; }
			set { _serial_no = value; }
		}

		/// <summary>
		/// 输入记录头
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			// A rollback is identified only by the contract number returned in SerialNo of the
			// adjustment call.
			pack.AddFieldInt("SH325"); //委托合同号 
		}

		/// <summary>
		/// 输入记录
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_serial_no); //委托合同号 

		}

		public LSINPUT_期现投资_期货交割保证金操作回溯()
		{

			Init();
		}
	}

	/// <summary>
	/// 逻辑服务“期现投资_期货交割保证金操作回溯”返回的参数集合
	/// </summary>
	public class LSOUTPUT_期现投资_期货交割保证金操作回溯 : LSParamBase
	{
		/// <summary>
		/// 错误码
		/// </summary>
		private int _error_no;

		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}

		/// <summary>
		/// 错误信息
		/// </summary>
		private string _error_info;

		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value, "S20", 1024); _error_info = value; }
		}

		/// <summary>
		/// 附加信息
		/// </summary>
		private string _error_pathinfo;

		/// <summary>
		/// 附加信息
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, "S37", 4000); _error_pathinfo = value; }
		}

		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("S308"); //错误码 
			_error_info = unpack.GetStr("S20"); //错误信息 
			_error_pathinfo = unpack.GetStr("S37"); //附加信息 
		}

		public LSOUTPUT_期现投资_期货交割保证金操作回溯()
		{
			_error_info = "";
			_error_pathinfo = "";
		
			Init();
		}
	}

}
