using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 历史清算预处理
	/// </summary>
	/// <param name="input">入参</param>
	/// <returns>出参</returns>
	public class LS_历史清算_历史清算预处理 : LogicServiceBase<LSINPUT_历史清算_历史清算预处理, LSOUTPUT_历史清算_历史清算预处理>
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public LS_历史清算_历史清算预处理()
		{
			// The function id selects which back-office service handles the request, so it must
			// match the server side; the other wrappers use neighbouring ids such as 1840200 and
			// 1840206.
			Info.FunctionId = 1840201;
			Info.Name = "历史清算_历史清算预处理";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务
		/// </summary>
		/// <param name="input">入参集合</param>
		/// <param name="companyId">集群中某服务器编号(0,1,2,...),默认随机</param>
		/// <returns>出参集合</returns>
		public LSOUTPUT_历史清算_历史清算预处理 Call(LSINPUT_历史清算_历史清算预处理 input, int companyId = -1)
		{
			// Only the first output row is returned, so an empty result list would make this
			// indexing throw rather than return null.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 历史清算_历史清算预处理_入参
	/// </summary>
	public class LSINPUT_历史清算_历史清算预处理 : LSParamBase
	{
		/// <summary>
		/// 清算日期
		/// </summary>
		private int _liquidate_date;
		/// <summary>
		/// 产品编码
		/// </summary>
		private int _fund_id;

		/// <summary>
		/// 清算日期
		/// </summary>
		public int LiquidateDate
		{
			get { return _liquidate_date; }
			set { _liquidate_date = value; }
		}
		/// <summary>
		/// 产品编码
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}

		/// <summary>
		/// 打包行头
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			// Header fields must be added in the same order as the values in PackRow, because
			// values are matched to fields by position.
			pack.AddFieldInt("liquidate_date");
			pack.AddFieldInt("fund_id");
		}
		
		/// <summary>
		/// 打包行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(IT2Packer pack)
		{
			// Order here must mirror PackRowHeader: date first, then fund id.
			pack.AddValue(_liquidate_date);
			pack.AddValue(_fund_id);
		}
	}

	/// <summary>
	/// 历史清算_历史清算预处理_出参
	/// </summary>
	public class LSOUTPUT_历史清算_历史清算预处理 : LSParamBase
	{
		/// <summary>
		/// 错误码
		/// </summary>
		private int _error_no;
		/// <summary>
		/// 错误描述
		/// </summary>
		private string _error_info;

		/// <summary>
		/// 构造方法
		/// </summary>
		public LSOUTPUT_历史清算_历史清算预处理()
		{
			// Starts as an empty string so callers reading ErrorInfo before a call never see null.
			_error_info = "";
		}

		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		/// <summary>
		/// 错误描述
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			// The setter passes the value through CheckString with a 1024 limit, but UnpackRow
			// writes the field directly and skips that check.
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}

		/// <summary>
		/// 解包行
		/// </summary>
		/// <param name="unpack">解包器</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
		}
	}
}
