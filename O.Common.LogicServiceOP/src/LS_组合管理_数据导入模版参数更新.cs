using System.Collections.Generic;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// LS_组合管理_数据导入模版参数更新 的逻辑服务类
	/// </summary>
	public class LS_组合管理_数据导入模版参数更新 : LogicServiceBase<LSINPUT_组合管理_数据导入模版参数更新, LSOUTPUT_组合管理_数据导入模版参数更新>
	{
		/// <summary>
		/// LS_组合管理_数据导入模版参数更新 的构造函数
		/// </summary>
		public LS_组合管理_数据导入模版参数更新()
		{
			Info.FunctionId = 1800005;
			Info.Name = "LS_组合管理_数据导入模版参数更新";
			Info.SubSystem = SubSystem.基础公共;
			// Same layout as the add service: one row with config_id and a raw rows field, and no
			// output.
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.无;
			Info.TimeoutSeconds = 60;
		}
		
		/// <summary>
		/// 调用 LS_组合管理_数据导入模版参数更新
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">中台的 CompanyId，通常可以从 XTLogin 调用中获得</param>
		public void Call(LSINPUT_组合管理_数据导入模版参数更新 input, int companyId = -1)
		{
			// Nothing is returned, and the service response is discarded.
			CallService(input, companyId);
		}
	}
	
	/// <summary>
	/// LS_组合管理_数据导入模版参数更新 的输入参数类
	/// </summary>
	public class LSINPUT_组合管理_数据导入模版参数更新 : LSParamBase
	{
		// input
		private int _config_id;
		private readonly List<yh_odataimport> _rows;

		/// <summary>
		/// input
		/// </summary>
		public int ConfigId
		{
			get { return _config_id;}
			set { _config_id = value;}
		}

		/// <summary>
		/// input
		/// </summary>
		public List<yh_odataimport> Rows
		{
			get { return _rows;}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");
			// The raw "rows" field is limited to 16000000 and holds the entire list. The header
			// order must follow PackRow.
			pack.AddFieldRaw("rows", 16000000);
		}

        public override void PackRow(IT2Packer pack)
        {
			// Values are positional: config_id first, then the serialized list.
			pack.AddValue(_config_id);
			pack.AddValue(PackBizObjectList(_rows));
		}

		/// <summary>
		/// LSINPUT_组合管理_数据导入模版参数更新 的构造函数
		/// </summary>
		public LSINPUT_组合管理_数据导入模版参数更新()
		{
			_rows = new List<yh_odataimport>();
		}
    }

	/// <summary>
	/// LS_组合管理_数据导入模版参数更新 的输出参数类
	/// </summary>
    public class LSOUTPUT_组合管理_数据导入模版参数更新 : LSParamBase
	{
        public override void UnpackRow(IT2UnPacker unpack)
        {
		}
	
		/// <summary>
		/// LSOUTPUT_组合管理_数据导入模版参数更新 的构造函数
		/// </summary>
		public LSOUTPUT_组合管理_数据导入模版参数更新()
		{
		}
    }
}
