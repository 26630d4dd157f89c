namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 逻辑服务“期货交割完成”
	/// 期现投资_期货交割完成
	/// </summary>
	public class LS_期现投资_期货交割完成 : LogicServiceBase<LSINPUT_期现投资_期货交割完成, LSOUTPUT_期现投资_期货交割完成>
	{
		public LS_期现投资_期货交割完成()
		{
			// The function number for delivery completion. A changed number routes the same fields
			// to a different remote service.
			Info.FunctionId = 1831019;
			Info.Name = "期货交割完成";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务“期货交割完成”
		/// 期现投资_期货交割完成
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public LSOUTPUT_期现投资_期货交割完成 Call(LSINPUT_期现投资_期货交割完成 input, int companyId=-1)
		{
			// Only the first returned row is read. It carries the error code and text for the
			// whole operation.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 输入到逻辑服务“期现投资_期货交割完成”的参数集合
	/// </summary>
	public class LSINPUT_期现投资_期货交割完成 : LSParamBase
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
		/// 交割实际清算日期
		/// </summary>
		private int _settle_date;

		/// <summary>
		/// 交割实际清算日期, 在宗风控原因类型为亏损时,为实际交割清算日期,其他原因类型时为实际交割申请日
		/// </summary>
		public int SettleDate
		{
			get { return _settle_date; }
			set { _settle_date = value; }
		}

		/// <summary>
		/// 输入记录头
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("S100"); //客户端功能号 
			pack.AddFieldInt("S105"); //客户端套接字编号 
			// Only the settlement date has its own field declared here. The delivery serial number
			// and application date still have to line up with PackRow's order.
			pack.AddFieldInt("S538"); //交割实际清算日期 
		}

		/// <summary>
		/// 输入记录
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_pendsettle_serial_no); //交割序号 
			pack.AddValue(_settle_begin_date); //交割申请日 
			// As the property notes, this date means the actual clearing date for loss-type risk
			// reasons and the actual application date otherwise.
			pack.AddValue(_settle_date); //交割实际清算日期 

		}

		public LSINPUT_期现投资_期货交割完成()
		{

			// Integer fields need no defaults. A zero date or serial number is sent as is when
			// left unset.
			Init();
		}
	}

	/// <summary>
	/// 逻辑服务“期现投资_期货交割完成”返回的参数集合
	/// </summary>
	public class LSOUTPUT_期现投资_期货交割完成 : LSParamBase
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

		public LSOUTPUT_期现投资_期货交割完成()
		{
			_error_info = "";
			_error_pathinfo = "";
		
			Init();
		}
	}

}
