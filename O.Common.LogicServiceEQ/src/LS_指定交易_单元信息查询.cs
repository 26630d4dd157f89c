using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 指定交易_单元信息查询. Queries the company's asset units. No caller reads the reply, so
    /// the output carries no field. Called from 007 DataService.cs, 010 DataService.cs. The
    /// function id is this controller's own (the real one is unknown).
    /// </summary>
    public class LS_指定交易_单元信息查询 : LogicServiceBase<LSINPUT_指定交易_单元信息查询, LSOUTPUT_指定交易_单元信息查询>
    {
        public LS_指定交易_单元信息查询()
        {
            Info.FunctionId = 1991003;
            Info.Name = "指定交易_单元信息查询";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_指定交易_单元信息查询 Call(LSINPUT_指定交易_单元信息查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：指定交易_单元信息查询，输入参数。
    /// </summary>
    public class LSINPUT_指定交易_单元信息查询 : LSParamBase
    {
        private int _company_id;

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("COMPANY_ID");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
        }
    }

    /// <summary>
    /// 对应服务：指定交易_单元信息查询，输出参数。
    /// </summary>
    public class LSOUTPUT_指定交易_单元信息查询 : LSParamBase
    {
    }
}
