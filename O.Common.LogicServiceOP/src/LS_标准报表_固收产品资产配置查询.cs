/*
 * Sets the service metadata in the constructor: function id 1860127, sub-system, single-row input
 * and output modes, and a 60-second timeout. Call passes one input row to CallService and returns
 * element 0 of the result.
 */
using HSCF=HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class LS_标准报表_固收产品资产配置查询:LogicServiceBase<LSINPUT_标准报表_固收产品资产配置查询,LSOUTPUT_标准报表_固收产品资产配置查询>
    {
        public LS_标准报表_固收产品资产配置查询()
        {
          this.Info.FunctionId = 1860127;
          this.Info.Name = "标准报表_固收产品资产配置查询";
          this.Info.SubSystem = SubSystem.证投;
          this.Info.InputParamMode = ParamMode.单行;
          this.Info.OutputParamMode = ParamMode.单行;
          this.Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_标准报表_固收产品资产配置查询 Call(LSINPUT_标准报表_固收产品资产配置查询 input, int companyId= -1)
        {
            return CallService(input, companyId)[0];
        }
    }
}
