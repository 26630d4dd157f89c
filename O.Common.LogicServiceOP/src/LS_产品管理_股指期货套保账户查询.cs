/*
 * Wraps logic service function 1811063, with a single-row input that carries only a fund id, a
 * single-row output and a 60-second timeout. Call passes the input and companyId to CallService
 * and returns element 0.
 */
using System;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_股指期货套保账户查询 : LogicServiceBase<LSINPUT_产品管理_股指期货套保账户查询, LSOUTPUT_产品管理_股指期货套保账户查询>
    {
        public LS_产品管理_股指期货套保账户查询()
        {
            Info.FunctionId = 1811063;
            Info.Name = "产品管理_股指期货套保账户查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_产品管理_股指期货套保账户查询 Call(LSINPUT_产品管理_股指期货套保账户查询 input, Int32 companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    // LogicService InputParam
    public class LSINPUT_产品管理_股指期货套保账户查询 : LSParamBase 
    {
        /// <summary>
        /// The constructor does not assign this field, so an unset fund id is packed as 0.
        /// </summary>
        private Int32 _fund_id;

        public Int32 FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        { 
           pack.AddFieldInt("fund_id");
        }

        public override void PackRow(IT2Packer pack)
        { 
           pack.AddValue(this._fund_id);
        }

        public LSINPUT_产品管理_股指期货套保账户查询()
        {
        }
    }
}
