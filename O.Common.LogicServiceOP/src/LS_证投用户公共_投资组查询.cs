using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// The fund groups an operator may see (own and public), of a type or all (' '), with their combination weights.
    /// </summary>
    public class LS_证投用户公共_投资组查询 : LogicServiceBase<LSINPUT_证投用户公共_投资组查询, LSOUTPUT_证投用户公共_投资组查询>
    {
        public LS_证投用户公共_投资组查询()
        {
            Info.FunctionId = 1990504;
            Info.Name = "投资组查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_证投用户公共_投资组查询 Call(LSINPUT_证投用户公共_投资组查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：投资组查询，输入参数。
    /// </summary>
    public class LSINPUT_证投用户公共_投资组查询 : LSParamBase
    {
        private int _company_id;
        private int _operator_no;
        private char _fundgroup_type;

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get {return _company_id;}
            set {_company_id = value;}
        }

        /// <summary>
        /// 属性：操作员序号
        /// </summary>
        public int OperatorNo
        {
            get {return _operator_no;}
            set {_operator_no = value;}
        }

        /// <summary>
        /// 属性：投资组类型
        /// </summary>
        public char FundgroupType
        {
            get {return _fundgroup_type;}
            set {_fundgroup_type = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
            pack.AddFieldChar("fundgroup_type");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_fundgroup_type);
        }
    }

    /// <summary>
    /// 对应服务：投资组查询，输出参数。
    /// </summary>
    public class LSOUTPUT_证投用户公共_投资组查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private readonly List<yh_ofundgroup> _fundgroup_list_out;
        private readonly List<yh_ofundgroupconfig> _fundgroupconfig_out;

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
        /// 属性：投资组列表
        /// </summary>
        public List<yh_ofundgroup> FundgroupListOut
        {
            get {return _fundgroup_list_out;}
        }

        /// <summary>
        /// 属性：投资组配置列表
        /// </summary>
        public List<yh_ofundgroupconfig> FundgroupconfigOut
        {
            get {return _fundgroupconfig_out;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            UnpackBizObjectList(unpack.GetRaw("fundgroup_list_out"), _fundgroup_list_out);
            UnpackBizObjectList(unpack.GetRaw("fundgroupconfig_out"), _fundgroupconfig_out);
        }

        public LSOUTPUT_证投用户公共_投资组查询()
        {
            _error_info = "";
            _fundgroup_list_out = new List<yh_ofundgroup>();
            _fundgroupconfig_out = new List<yh_ofundgroupconfig>();
        }
    }
}
