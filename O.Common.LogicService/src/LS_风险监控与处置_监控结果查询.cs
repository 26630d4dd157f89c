using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The risk monitor's results. This is 009's 盯市风控_监控结果查询 (LSControllerOP, function 1859000) in the
    /// form 012 calls it: the same function, input and wire fields, its rows as this namespace's row class.
    /// </summary>
    public class LS_风险监控与处置_监控结果查询 : LogicServiceBase<LSINPUT_风险监控与处置_监控结果查询, LSOUTPUT_风险监控与处置_监控结果查询>
    {
        public LS_风险监控与处置_监控结果查询()
        {
            Info.FunctionId = 1859000;
            Info.Name = "监控结果查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// No input: only the session fields are sent. Every reply row, one output each.
        /// </summary>
        public List<LSOUTPUT_风险监控与处置_监控结果查询> Call(int companyId = -1)
        {
            return CallService(null, companyId);
        }
    }

    /// <summary>
    /// 对应服务：监控结果查询，输入参数。
    /// </summary>
    public class LSINPUT_风险监控与处置_监控结果查询 : O.Common.LogicServiceOP.LSINPUT_盯市风控_监控结果查询
    {
    }

    /// <summary>
    /// 对应服务：监控结果查询，输出参数。
    /// </summary>
    public class LSOUTPUT_风险监控与处置_监控结果查询 : LSParamBase
    {
        private readonly List<ofkclientusemonitorresult> _ofkclientusemonitorresult;

        /// <summary>
        /// 属性：监控结果列表
        /// </summary>
        public List<ofkclientusemonitorresult> Fkclientusemonitorresult
        {
            get {return _ofkclientusemonitorresult;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("OFKCLIENTUSEMONITORRESULT"), _ofkclientusemonitorresult);
        }

        public LSOUTPUT_风险监控与处置_监控结果查询()
        {
            _ofkclientusemonitorresult = new List<ofkclientusemonitorresult>();
        }
    }
}
