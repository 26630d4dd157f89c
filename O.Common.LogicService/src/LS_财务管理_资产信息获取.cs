using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The asset figures of the given funds. This is 009's 盯市风控_资产信息获取 (LSControllerOP, function 1859001)
    /// in the form 012 calls it: the same function, input and wire fields, its rows as jy_ofundassetinfo.
    /// </summary>
    public class LS_财务管理_资产信息获取 : LogicServiceBase<LSINPUT_财务管理_资产信息获取, LSOUTPUT_财务管理_资产信息获取>
    {
        public LS_财务管理_资产信息获取()
        {
            Info.FunctionId = 1859001;
            Info.Name = "资产信息获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_财务管理_资产信息获取 Call(LSINPUT_财务管理_资产信息获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：资产信息获取，输入参数。
    /// </summary>
    public class LSINPUT_财务管理_资产信息获取 : O.Common.LogicServiceOP.LSINPUT_盯市风控_资产信息获取
    {
    }

    /// <summary>
    /// 对应服务：资产信息获取，输出参数。
    /// </summary>
    public class LSOUTPUT_财务管理_资产信息获取 : LSParamBase
    {
        private readonly List<jy_ofundassetinfo> _ofundassetinfo;

        /// <summary>
        /// 属性：资产信息列表
        /// </summary>
        public List<jy_ofundassetinfo> JyOfundassetinfo
        {
            get {return _ofundassetinfo;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("OFUNDASSETINFO"), _ofundassetinfo);
        }

        public LSOUTPUT_财务管理_资产信息获取()
        {
            _ofundassetinfo = new List<jy_ofundassetinfo>();
        }
    }
}
