/*
 * Service wrapper whose constructor sets the function id, name, subsystem, single-row input and
 * multi-row output. Call passes input and companyId unchanged to CallService and returns the whole
 * list.
 */
using System.Collections.Generic;
namespace O.Common.LogicServiceOP
{
	public class LS_组合管理_数据导入日志查询:LogicServiceBase<LSINPUT_组合管理_数据导入日志查询,LSOUTPUT_组合管理_数据导入日志查询>
	{
		public LS_组合管理_数据导入日志查询() : base() 
		{
			
			Info.FunctionId = 1810305;
			Info.Name = "组合管理_数据导入日志查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.多行; 
			Info.TimeoutSeconds = 60; //单位：秒
		}

        public List<LSOUTPUT_组合管理_数据导入日志查询> Call(LSINPUT_组合管理_数据导入日志查询 input, int companyId = -1)
		{
			return CallService(input, companyId);			
		}
	}
}
