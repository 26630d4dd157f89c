/*
 * Sends one row to remote service 1992005 and reads back an error code, error text and two result
 * lists. The row holds five shared int fields and a list of nested detail objects packed into one
 * raw field. All per-item data lives in that list, so one call carries any number of items under a
 * single set of shared fields. The header and row packing keep the same field order, with the raw
 * list last, and Call returns the first answered row.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：债券撮合成交确认服务。Service 1992005 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间交易_债券撮合成交确认服务 : LogicServiceBase<LSINPUT_银行间交易_债券撮合成交确认服务, LSOUTPUT_银行间交易_债券撮合成交确认服务>
    {
        /// <summary>
        /// Sets function id 1992005, single-row mode for input and output, and a 60-second timeout.
        /// Single-row output matches Call reading only row 0.
        /// </summary>
        public LS_银行间交易_债券撮合成交确认服务()
        {
            Info.FunctionId = 1992005;
            Info.Name = "债券撮合成交确认服务";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间交易_债券撮合成交确认服务 Call(LSINPUT_银行间交易_债券撮合成交确认服务 input, int companyId = -1)
        {
            // Returns row 0 and drops any other rows, so at least one row must come back.
            // companyId defaults to -1 and is passed through unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：债券撮合成交确认服务，输入参数。
    /// </summary>
    public class LSINPUT_银行间交易_债券撮合成交确认服务 : LSParamBase
    {
        /// <summary>
        /// These five ints are the only scalar fields, and each packs as 0 when it is never set.
        /// </summary>
        private int _asset_id;
        private int _clear_speed;
        private int _combi_id;
        private int _fund_id;
        private int _market_no;
        /// <summary>
        /// This list is readonly and created in the constructor. Callers add items through the
        /// getter, and those items are packed together as one raw value.
        /// </summary>
        private readonly List<jy_ointerbank_bondmatchconfirm> _jy_ointerbank_bondmatchconfirm_inparam;

        /// <summary>
        /// 属性：资产单元序号
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }

        /// <summary>
        /// 属性：清算速度
        /// </summary>
        public int ClearSpeed
        {
            get { return _clear_speed; }
            set { _clear_speed = value; }
        }

        /// <summary>
        /// 属性：组合序号
        /// </summary>
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
        }

        /// <summary>
        /// 属性：基金序号
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        /// <summary>
        /// 属性：撮合成交明细
        /// </summary>
        public List<jy_ointerbank_bondmatchconfirm> JyOinterbankBondmatchconfirmInparam
        {
            get { return _jy_ointerbank_bondmatchconfirm_inparam; }
        }

        /// <summary>
        /// Declares five int fields and then the raw list field sized 16000000. This order must
        /// match PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("clear_speed");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldRaw("jy_ointerbank_bondmatchconfirm_inparam", 16000000);
        }

        /// <summary>
        /// Values are written by position, so each AddValue must line up with the field declared at
        /// the same place in PackRowHeader.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_clear_speed);
            pack.AddValue(_combi_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_market_no);
            // PackBizObjectList serializes the list for the raw field. The list is never null,
            // because the constructor creates it.
            pack.AddValue(PackBizObjectList(_jy_ointerbank_bondmatchconfirm_inparam));
        }

        /// <summary>
        /// Only the list needs creating here, because this input has no string fields.
        /// </summary>
        public LSINPUT_银行间交易_债券撮合成交确认服务()
        {
            _jy_ointerbank_bondmatchconfirm_inparam = new List<jy_ointerbank_bondmatchconfirm>();
        }
    }

    /// <summary>
    /// 对应服务：债券撮合成交确认服务，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间交易_债券撮合成交确认服务 : LSParamBase
    {
        /// <summary>
        /// error_no and error_info are set by UnpackRow, and Call does not check them, so the
        /// caller reads ErrorNo.
        /// </summary>
        private int _error_no;
        private string _error_info;
        private readonly List<jy_ointerbank_dealconfirm_outparam> _jy_ointerbank_dealconfirm_outparam;
        private readonly List<jy_ointerbank_riskdetail_outparam> _jy_ointerbank_riskdetail_outparam;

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
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：成交确认结果
        /// </summary>
        public List<jy_ointerbank_dealconfirm_outparam> JyOinterbankDealconfirmOutparam
        {
            get { return _jy_ointerbank_dealconfirm_outparam; }
        }

        /// <summary>
        /// 属性：风控触发明细
        /// </summary>
        public List<jy_ointerbank_riskdetail_outparam> JyOinterbankRiskdetailOutparam
        {
            get { return _jy_ointerbank_riskdetail_outparam; }
        }

        /// <summary>
        /// Values are read by name. Each raw block from GetRaw is unpacked into the existing list
        /// passed in.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_dealconfirm_outparam"), _jy_ointerbank_dealconfirm_outparam);
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_riskdetail_outparam"), _jy_ointerbank_riskdetail_outparam);
        }

        /// <summary>
        /// The lists must exist before UnpackRow fills them in place. error_info starts as "".
        /// </summary>
        public LSOUTPUT_银行间交易_债券撮合成交确认服务()
        {
            _error_info = "";
            _jy_ointerbank_dealconfirm_outparam = new List<jy_ointerbank_dealconfirm_outparam>();
            _jy_ointerbank_riskdetail_outparam = new List<jy_ointerbank_riskdetail_outparam>();
        }
    }
}
