/*
 * Declares the controller for the 策略备注_委托类型新增 logic service and its single-row input and output
 * parameter classes. A caller fills an input object with the entrust and original entrust numbers,
 * form type, business type, date and remark, then calls Call. The input's PackRowHeader and
 * PackRow describe the row that is sent, and the output's UnpackRow reads an error code and text
 * back from the first reply row.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 策略备注_委托类型新增. Records an entrust's strategy remark (委托类型); an entrust already recorded is refused.
    /// Called from 007 StrategyRemarkService.cs. The function id is this controller's own (the
    /// real one is unknown).
    /// </summary>
    public class LS_策略备注_委托类型新增 : LogicServiceBase<LSINPUT_策略备注_委托类型新增, LSOUTPUT_策略备注_委托类型新增>
    {
        public LS_策略备注_委托类型新增()
        {
            Info.FunctionId = 1991018;
            Info.Name = "策略备注_委托类型新增";
            Info.SubSystem = SubSystem.权益类业务;
            // Both modes are single-row, which matches Call returning one output object rather
            // than a list.
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_策略备注_委托类型新增 Call(LSINPUT_策略备注_委托类型新增 input, int companyId = -1)
        {
            // companyId defaults to -1 and is passed to CallService unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：策略备注_委托类型新增，输入参数。
    /// </summary>
    public class LSINPUT_策略备注_委托类型新增 : LSParamBase
    {
        /// <summary>
        /// Only the remark has a backing field, because its setter runs CheckString; the seven
        /// integers are auto-properties, so any left unset are packed as 0.
        /// </summary>
        private string _strategy_remark;

        /// <summary>属性：委托序号</summary>
        public int EntrustSerialNo { get; set; }

        /// <summary>属性：委托批号</summary>
        public int BatchSerialNo { get; set; }

        /// <summary>属性：原委托序号</summary>
        public int OriginalEntrustSerialNo { get; set; }

        /// <summary>属性：原委托批号</summary>
        public int OriginalEntrustBatchNo { get; set; }

        /// <summary>属性：下单界面类型</summary>
        public int TradeFormType { get; set; }

        /// <summary>属性：策略备注业务类型</summary>
        public int BizType { get; set; }

        /// <summary>属性：业务日期</summary>
        public int BusinessDate { get; set; }

        /// <summary>属性：策略备注</summary>
        public string StrategyRemark
        {
            get { return _strategy_remark; }
            // The limit 2000 given here is the same width PackRowHeader declares for
            // STRATEGY_REMARK, so change both together.
            set { CheckString(ref value, "STRATEGY_REMARK", 2000); _strategy_remark = value; }
        }

        /// <summary>
        /// The eight fields declared here must keep the same order and types as the eight values
        /// PackRow adds, because AddValue takes no field name and values line up with fields by
        /// position.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ENTRUST_SERIAL_NO");
            pack.AddFieldInt("BATCH_SERIAL_NO");
            pack.AddFieldInt("ORIGINAL_ENTRUST_SERIAL_NO");
            pack.AddFieldInt("ORIGINAL_ENTRUST_BATCH_NO");
            pack.AddFieldInt("TRADE_FORM_TYPE");
            pack.AddFieldInt("BIZ_TYPE");
            pack.AddFieldInt("BUSINESS_DATE");
            pack.AddFieldStr("STRATEGY_REMARK", 2000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(EntrustSerialNo);
            pack.AddValue(BatchSerialNo);
            pack.AddValue(OriginalEntrustSerialNo);
            pack.AddValue(OriginalEntrustBatchNo);
            pack.AddValue(TradeFormType);
            pack.AddValue(BizType);
            pack.AddValue(BusinessDate);
            pack.AddValue(_strategy_remark);
        }

        public LSINPUT_策略备注_委托类型新增()
        {
            // The remark starts as an empty string, so PackRow sends "" rather than null when the
            // caller never sets it.
            _strategy_remark = "";
        }
    }

    /// <summary>
    /// 对应服务：策略备注_委托类型新增，输出参数。
    /// </summary>
    public class LSOUTPUT_策略备注_委托类型新增 : LSParamBase
    {
        private string _error_info;

        /// <summary>属性：错误代号</summary>
        public int ErrorNo { get; set; }

        /// <summary>属性：错误描述</summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
        }

        /// <summary>
        /// Both fields are read by name, so their order here does not matter; the text is written
        /// to the backing field, so the setter's 1024 check does not run on received text.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            ErrorNo = unpack.GetInt("ERROR_NO");
            _error_info = unpack.GetStr("ERROR_INFO");
        }

        public LSOUTPUT_策略备注_委托类型新增()
        {
            _error_info = "";
        }
    }
}
