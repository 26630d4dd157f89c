using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The force-clear contacts of the session company's funds, as a nested list.
    /// </summary>
    public class LS_风险监控与处置_强平联系人查询 : LogicServiceBase<LSINPUT_风险监控与处置_强平联系人查询, LSOUTPUT_风险监控与处置_强平联系人查询>
    {
        public LS_风险监控与处置_强平联系人查询()
        {
            Info.FunctionId = 1990022;
            Info.Name = "强平联系人查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// No input: only the session fields are sent. Only the first reply row is used.
        /// </summary>
        public LSOUTPUT_风险监控与处置_强平联系人查询 Call(int companyId = -1)
        {
            return CallService(null, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：强平联系人查询，输入参数。
    /// </summary>
    public class LSINPUT_风险监控与处置_强平联系人查询 : LSParamBase
    {

        public override void PackRowHeader(IT2Packer pack)
        {
        }

        public override void PackRow(IT2Packer pack)
        {
        }
    }

    /// <summary>
    /// 对应服务：强平联系人查询，输出参数。
    /// </summary>
    public class LSOUTPUT_风险监控与处置_强平联系人查询 : LSParamBase
    {
        private readonly List<ofkclientusemonitorcontacts> _fkclientusecontacts;

        /// <summary>
        /// 属性：强平联系人列表
        /// </summary>
        public List<ofkclientusemonitorcontacts> Fkclientusecontacts
        {
            get {return _fkclientusecontacts;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("fkclientusecontacts"), _fkclientusecontacts);
        }

        public LSOUTPUT_风险监控与处置_强平联系人查询()
        {
            _fkclientusecontacts = new List<ofkclientusemonitorcontacts>();
        }
    }
}
