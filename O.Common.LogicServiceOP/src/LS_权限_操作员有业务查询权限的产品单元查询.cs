/*
 * Defines remote service 1102517 with single-row input and multi-row output, so each reply row
 * becomes its own output object.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public;
using HSUCF.Core;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 权限_操作员有业务查询权限的产品单元查询
    /// </summary>
    public class LS_权限_操作员有业务查询权限的产品单元查询:LogicServiceBase<LSINPUT_权限_操作员有业务查询权限的产品单元查询,LSOUTPUT_权限_操作员有业务查询权限的产品单元查询>
	{
		///<summary>
		///构造函数
		///</summary>
		public LS_权限_操作员有业务查询权限的产品单元查询() {
            this.Info.FunctionId = 1102517;
            this.Info.Name = "权限_操作员有业务查询权限的产品单元查询";
			this.Info.SubSystem = SubSystem.证投;
            this.Info.InputParamMode = ParamMode.单行;
            // Because output is multi-row, Call hands back the whole list instead of picking its
            // first element.
            this.Info.OutputParamMode = ParamMode.多行;
			this.Info.TimeoutSeconds = 60;
		}

		///<summary>
		///多次调用（无超时时间。警告，同步调用服务可能导致应用程序无限期挂死）
		///</summary>
		/// <param name="input">入参</param>
        /// <param name="companyId">目标集团，-1表示使用当前集团</param>
		/// <returns>出参</returns>
		public
List<LSOUTPUT_权限_操作员有业务查询权限的产品单元查询> Call(LSINPUT_权限_操作员有业务查询权限的产品单元查询 input, int companyId = -1) {
			// The caller receives every element CallService returns, one per reply row.
			return CallService(input, companyId);
		}
	}
}
