/*
 * Service wrapper set up in its constructor for single-row input and output. Call hands input and
 * companyId unchanged to CallService.
 */
namespace O.Common.LogicServiceOP
{
	public class LS_自动导入_邮箱设置更新:LogicServiceBase<LSINPUT_自动导入_邮箱设置更新,LSOUTPUT_自动导入_邮箱设置更新>
	{
		public LS_自动导入_邮箱设置更新() : base() 
		{
			
			Info.FunctionId = 1831600;
			Info.Name = "自动导入_邮箱设置更新";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行; 
			Info.TimeoutSeconds = 60; //单位：秒
		}

        public LSOUTPUT_自动导入_邮箱设置更新 Call(LSINPUT_自动导入_邮箱设置更新 input, int companyId = -1)
		{
			// Only element [0] is returned, and an empty result throws instead of giving null.
			return CallService(input, companyId)[0];			
		}
	}
}
