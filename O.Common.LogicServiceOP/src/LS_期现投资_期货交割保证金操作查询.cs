using System.Collections.Generic;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 逻辑服务“期货交割保证金操作查询”
	/// 期货交割保证金操作查询
	/// </summary>
	public class LS_期现投资_期货交割保证金操作查询 : LogicServiceBase<LSINPUT_期现投资_期货交割保证金操作查询, LSOUTPUT_期现投资_期货交割保证金操作查询>
	{
		public LS_期现投资_期货交割保证金操作查询()
		{
			Info.FunctionId = 1831023;
			Info.Name = "期货交割保证金操作查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务“期货交割保证金操作查询”
		/// 期货交割保证金操作查询
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public LSOUTPUT_期现投资_期货交割保证金操作查询 Call(LSINPUT_期现投资_期货交割保证金操作查询 input, int companyId=-1)
		{
			// Single-row output. All records arrive inside Rows of this first row, not as separate
			// rows.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 输入到逻辑服务“期现投资_期货交割保证金操作查询”的参数集合
	/// </summary>
	public class LSINPUT_期现投资_期货交割保证金操作查询 : LSParamBase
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
		/// 请求条数
		/// </summary>
		private int _request_num;

		/// <summary>
		/// 请求条数
		/// </summary>
		public int RequestNum
		{
			get { return _request_num; }
			set { _request_num = value; }
		}

		/// <summary>
		/// 定位串
		/// </summary>
		private string _position_str;

		/// <summary>
		/// 定位串
		/// </summary>
		public string PositionStr
		{
			get { return _position_str; }
			// Text longer than 128 is handled by CheckString against field S32, the same width the
			// header declares.
			set { CheckString(ref value, "S32", 128); _position_str = value; }
		}

		/// <summary>
		/// 输入记录头
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("S100"); //客户端功能号 
			pack.AddFieldInt("S105"); //客户端套接字编号 
			// The request count and position string page through results. Pass the position string
			// from the last row received to continue after it.
			pack.AddFieldInt("S485"); //请求条数 
			pack.AddFieldStr("S32", 128); //定位串 
		}

		/// <summary>
		/// 输入记录
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_pendsettle_serial_no); //交割序号 
			pack.AddValue(_settle_begin_date); //交割申请日 
			pack.AddValue(_request_num); //请求条数 
			pack.AddValue(_position_str); //定位串 

		}

		public LSINPUT_期现投资_期货交割保证金操作查询()
		{
			// Starts empty so the packer is never handed null for the position string on a
			// first-page query.
			_position_str = ""; //定位串 

			Init();
		}
	}

	/// <summary>
	/// 逻辑服务“期现投资_期货交割保证金操作查询”返回的参数集合
	/// </summary>
	public class LSOUTPUT_期现投资_期货交割保证金操作查询 : LSParamBase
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

		/// <summary>
		/// 返回多条记录
		/// </summary>
		private List<jy_ofutspot_settledepostiopqryresult> _rows = new List<jy_ofutspot_settledepostiopqryresult>();

		/// <summary>
		/// 返回多条记录
		/// </summary>
		public List<jy_ofutspot_settledepostiopqryresult> Rows
		{
			get { return _rows; }
		}

		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("S308"); //错误码 
			_error_info = unpack.GetStr("S20"); //错误信息 
			_error_pathinfo = unpack.GetStr("S37"); //附加信息 
			// The records come back as one raw block in field B252 and are decoded into _rows. A
			// single-row reply can still carry many records this way.
			UnpackBizObjectList(unpack.GetRaw("B252"), _rows);
		}

		public LSOUTPUT_期现投资_期货交割保证金操作查询()
		{
			_error_info = "";
			_error_pathinfo = "";
		
			Init();
		}
	}

}
