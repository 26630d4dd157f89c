using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The operators of a company, one reply row an operator.
    /// </summary>
    public class LS_操作员_公司下操作员查询 : LogicServiceBase<LSINPUT_操作员_公司下操作员查询, LSOUTPUT_操作员_公司下操作员查询>
    {
        public LS_操作员_公司下操作员查询()
        {
            Info.FunctionId = 1990016;
            Info.Name = "公司下操作员查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Every reply row, one output each.
        /// </summary>
        public List<LSOUTPUT_操作员_公司下操作员查询> Call(LSINPUT_操作员_公司下操作员查询 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：公司下操作员查询，输入参数。
    /// </summary>
    public class LSINPUT_操作员_公司下操作员查询 : LSParamBase
    {
        private int _company_id;

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get {return _company_id;}
            set {_company_id = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
        }
    }

    /// <summary>
    /// 对应服务：公司下操作员查询，输出参数。
    /// </summary>
    public class LSOUTPUT_操作员_公司下操作员查询 : LSParamBase
    {
        private int _operator_no;
        private string _operator_code;
        private string _operator_name;

        /// <summary>
        /// 属性：操作员序号
        /// </summary>
        public int OperatorNo
        {
            get {return _operator_no;}
            set {_operator_no = value;}
        }

        /// <summary>
        /// 属性：操作员代码
        /// </summary>
        public string OperatorCode
        {
            get {return _operator_code;}
            set { CheckString(ref value, "operator_code", 32);  _operator_code = value;}
        }

        /// <summary>
        /// 属性：操作员名称
        /// </summary>
        public string OperatorName
        {
            get {return _operator_name;}
            set { CheckString(ref value, "operator_name", 128);  _operator_name = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _operator_no = unpack.GetInt("operator_no");
            _operator_code = unpack.GetStr("operator_code");
            _operator_name = unpack.GetStr("operator_name");
        }

        public LSOUTPUT_操作员_公司下操作员查询()
        {
            _operator_code = "";
            _operator_name = "";
        }
    }
}
