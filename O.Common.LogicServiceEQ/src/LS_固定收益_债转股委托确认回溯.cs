using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 固定收益_债转股委托确认回溯. Withdraws a bond-to-share conversion order by its entrust
    /// serial number. Called from 013 Service.cs. The function id is this controller's own (the
    /// real one is unknown).
    /// </summary>
    public class LS_固定收益_债转股委托确认回溯 : LogicServiceBase<LSINPUT_固定收益_债转股委托确认回溯, LSOUTPUT_固定收益_债转股委托确认回溯>
    {
        public LS_固定收益_债转股委托确认回溯()
        {
            Info.FunctionId = 1991015;
            Info.Name = "固定收益_债转股委托确认回溯";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_固定收益_债转股委托确认回溯 Call(LSINPUT_固定收益_债转股委托确认回溯 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：固定收益_债转股委托确认回溯，输入参数。
    /// </summary>
    public class LSINPUT_固定收益_债转股委托确认回溯 : LSParamBase
    {
        private int _entrust_serial_no;

        /// <summary>
        /// 属性：委托序号
        /// </summary>
        public int EntrustSerialNo
        {
            get { return _entrust_serial_no; }
            set { _entrust_serial_no = value; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ENTRUST_SERIAL_NO");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_entrust_serial_no);
        }
    }

    /// <summary>
    /// 对应服务：固定收益_债转股委托确认回溯，输出参数。
    /// </summary>
    public class LSOUTPUT_固定收益_债转股委托确认回溯 : LSParamBase
    {
        private int _error_no;
        private string _error_info;

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("ERROR_NO");
            _error_info = unpack.GetStr("ERROR_INFO");
        }

        public LSOUTPUT_固定收益_债转股委托确认回溯()
        {
            _error_info = "";
        }
    }
}
