using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Saves the operator's fund groups in one go: the groups sent replace those the operator may see (own and
    /// public), with their combination weights; the operation log rows are recorded with them.
    /// </summary>
    public class LS_证投用户公共_投资组操作 : LogicServiceBase<LSINPUT_证投用户公共_投资组操作, LSOUTPUT_证投用户公共_投资组操作>
    {
        public LS_证投用户公共_投资组操作()
        {
            Info.FunctionId = 1990503;
            Info.Name = "投资组操作";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_证投用户公共_投资组操作 Call(LSINPUT_证投用户公共_投资组操作 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：投资组操作，输入参数。
    /// </summary>
    public class LSINPUT_证投用户公共_投资组操作 : LSParamBase
    {
        private readonly List<yh_ofundgroup> _fundgroup_list_in;
        private readonly List<yh_ofundgroupconfig> _fundgroupconfig_in;
        private readonly List<yh_ooperatelog> _operatelog_in;

        /// <summary>
        /// 属性：投资组列表
        /// </summary>
        public List<yh_ofundgroup> FundgroupListIn
        {
            get {return _fundgroup_list_in;}
        }

        /// <summary>
        /// 属性：投资组配置列表
        /// </summary>
        public List<yh_ofundgroupconfig> FundgroupconfigIn
        {
            get {return _fundgroupconfig_in;}
        }

        /// <summary>
        /// 属性：操作日志列表
        /// </summary>
        public List<yh_ooperatelog> OperatelogIn
        {
            get {return _operatelog_in;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("fundgroup_list_in", 16000000);
            pack.AddFieldRaw("fundgroupconfig_in", 16000000);
            pack.AddFieldRaw("operatelog_in", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_fundgroup_list_in));
            pack.AddValue(PackBizObjectList(_fundgroupconfig_in));
            pack.AddValue(PackBizObjectList(_operatelog_in));
        }

        public LSINPUT_证投用户公共_投资组操作()
        {
            _fundgroup_list_in = new List<yh_ofundgroup>();
            _fundgroupconfig_in = new List<yh_ofundgroupconfig>();
            _operatelog_in = new List<yh_ooperatelog>();
        }
    }

    /// <summary>
    /// 对应服务：投资组操作，输出参数。
    /// </summary>
    public class LSOUTPUT_证投用户公共_投资组操作 : LSParamBase
    {
        private int _error_no;
        private string _error_info;

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get {return _error_no;}
            set {_error_no = value;}
        }

        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
            get {return _error_info;}
            set { CheckString(ref value, "error_info", 1024);  _error_info = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
        }

        public LSOUTPUT_证投用户公共_投资组操作()
        {
            _error_info = "";
        }
    }
}
