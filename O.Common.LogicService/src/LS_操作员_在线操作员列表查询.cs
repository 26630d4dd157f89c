using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The online operators of a company (one operator's when OperatorNo is set): their codes, comma-separated; empty when none is online.
    /// </summary>
    public class LS_操作员_在线操作员列表查询 : LogicServiceBase<LSINPUT_操作员_在线操作员列表查询, LSOUTPUT_操作员_在线操作员列表查询>
    {
        public LS_操作员_在线操作员列表查询()
        {
            Info.FunctionId = 1990017;
            Info.Name = "在线操作员列表查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_操作员_在线操作员列表查询 Call(LSINPUT_操作员_在线操作员列表查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：在线操作员列表查询，输入参数。
    /// </summary>
    public class LSINPUT_操作员_在线操作员列表查询 : LSParamBase
    {
        private int _company_id;
        private int _operator_no;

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
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
        }
    }

    /// <summary>
    /// 对应服务：在线操作员列表查询，输出参数。
    /// </summary>
    public class LSOUTPUT_操作员_在线操作员列表查询 : LSParamBase
    {
        private string _online_operator_list;

        /// <summary>
        /// 属性：在线操作员列表
        /// </summary>
        public string OnlineOperatorList
        {
            get {return _online_operator_list;}
            set { CheckString(ref value, "online_operator_list", 4000);  _online_operator_list = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _online_operator_list = unpack.GetStr("online_operator_list");
        }

        public LSOUTPUT_操作员_在线操作员列表查询()
        {
            _online_operator_list = "";
        }
    }
}
