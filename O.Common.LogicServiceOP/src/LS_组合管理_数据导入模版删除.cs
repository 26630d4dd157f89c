using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// LS_组合管理_数据导入模版删除 的逻辑服务类
	/// </summary>
	public class LS_组合管理_数据导入模版删除 : LogicServiceBase<LSINPUT_组合管理_数据导入模版删除, LSOUTPUT_组合管理_数据导入模版删除>
	{
		/// <summary>
		/// LS_组合管理_数据导入模版删除 的构造函数
		/// </summary>
		public LS_组合管理_数据导入模版删除()
		{
			Info.FunctionId = 1800003;
			Info.Name = "LS_组合管理_数据导入模版删除";
			Info.SubSystem = SubSystem.基础公共;
			Info.InputParamMode = ParamMode.单行;
			// Output mode is none, so Call returns nothing and the result of CallService is
			// discarded.
			Info.OutputParamMode = ParamMode.无;
			Info.TimeoutSeconds = 60;
		}
		
		/// <summary>
		/// 调用 LS_组合管理_数据导入模版删除
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">中台的 CompanyId，通常可以从 XTLogin 调用中获得</param>
		public void Call(LSINPUT_组合管理_数据导入模版删除 input, int companyId = -1)
		{
			// Only the call is made. Any failure reported by CallService surfaces from it, since
			// no output is read here.
			CallService(input, companyId);
		}
	}
	
	/// <summary>
	/// LS_组合管理_数据导入模版删除 的输入参数类
	/// </summary>
	public class LSINPUT_组合管理_数据导入模版删除 : LSParamBase
	{
		// input
		private int _config_id;

		/// <summary>
		/// input
		/// </summary>
		public int ConfigId
		{
			get { return _config_id;}
			set { _config_id = value;}
		}

		/// <summary>
		/// Deletion sends only config_id, and the single int field must line up with PackRow.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");
		}

        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_config_id);
		}

		/// <summary>
		/// LSINPUT_组合管理_数据导入模版删除 的构造函数
		/// </summary>
		public LSINPUT_组合管理_数据导入模版删除()
		{
		}
    }

	/// <summary>
	/// LS_组合管理_数据导入模版删除 的输出参数类
	/// </summary>
    public class LSOUTPUT_组合管理_数据导入模版删除 : LSParamBase
	{
        public override void UnpackRow(IT2UnPacker unpack)
        {
		}
	
		/// <summary>
		/// LSOUTPUT_组合管理_数据导入模版删除 的构造函数
		/// </summary>
		public LSOUTPUT_组合管理_数据导入模版删除()
		{
		}
    }
}
