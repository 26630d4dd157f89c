using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// LS_系统类_资讯导入判断是否是交易日 的逻辑服务类
	/// </summary>
	public class LS_系统类_资讯导入判断是否是交易日 : LogicServiceBase<LSINPUT_系统类_资讯导入判断是否是交易日, LSOUTPUT_系统类_资讯导入判断是否是交易日>
	{
		/// <summary>
		/// LS_系统类_资讯导入判断是否是交易日 的构造函数
		/// </summary>
		public LS_系统类_资讯导入判断是否是交易日()
		{
			Info.FunctionId = 1101081;
			Info.Name = "LS_系统类_资讯导入判断是否是交易日";
			Info.SubSystem = SubSystem.基础公共;
			// Input mode is none. The service is called with a null input, and the input class
			// packs nothing.
			Info.InputParamMode = ParamMode.无;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		
		/// <summary>
		/// 调用 LS_系统类_资讯导入判断是否是交易日
		/// </summary>
		/// <param name="companyId">中台的 CompanyId，通常可以从 XTLogin 调用中获得</param>
		/// <returns>输出参数</returns>
		public LSOUTPUT_系统类_资讯导入判断是否是交易日 Call(int companyId = -1)
		{
			// Passing null relies on the input mode being none. The single output row is at index
			// 0.
			return CallService(null, companyId)[0];
		}
	}
	
	/// <summary>
	/// LS_系统类_资讯导入判断是否是交易日 的输入参数类
	/// </summary>
	public class LSINPUT_系统类_资讯导入判断是否是交易日 : LSParamBase
	{
		/// <summary>
		/// Both pack methods are empty because this service takes no parameters.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
		}

        public override void PackRow(IT2Packer pack)
        {
		}

		/// <summary>
		/// LSINPUT_系统类_资讯导入判断是否是交易日 的构造函数
		/// </summary>
		public LSINPUT_系统类_资讯导入判断是否是交易日()
		{
		}
    }

	/// <summary>
	/// LS_系统类_资讯导入判断是否是交易日 的输出参数类
	/// </summary>
    public class LSOUTPUT_系统类_资讯导入判断是否是交易日 : LSParamBase
	{
		// output
		private char _tradeday_flag;

		/// <summary>
		/// output
		/// </summary>
		public char TradedayFlag
		{
			get { return _tradeday_flag;}
			set { _tradeday_flag = value;}
		}

        public override void UnpackRow(IT2UnPacker unpack)
        {
			_tradeday_flag = (unpack as IT2ResultSet).GetChar("tradeday_flag");
		}
	
		/// <summary>
		/// LSOUTPUT_系统类_资讯导入判断是否是交易日 的构造函数
		/// </summary>
		public LSOUTPUT_系统类_资讯导入判断是否是交易日()
		{
			// The flag starts as a space until UnpackRow fills it from "tradeday_flag". A space
			// therefore means nothing has been read yet.
			_tradeday_flag = ' ';
		}
    }
}
