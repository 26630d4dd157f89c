/*
 * Sends one row to remote service 1992004 and reads back an error code, error text and two result
 * lists. The input row holds ids, amounts, a rate, interest, fees and day counts, plus a date and
 * a type code for each of two settlement legs named first and expire. A list of nested detail
 * objects is also serialized by PackRow into one raw field. PackRowHeader and PackRow must list
 * the fields in the same order, with the raw field last in both. The service class returns only
 * the first answered row, and the output class fills lists built by its constructor.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：债券回购成交确认服务。Service 1992004 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间交易_债券回购成交确认服务 : LogicServiceBase<LSINPUT_银行间交易_债券回购成交确认服务, LSOUTPUT_银行间交易_债券回购成交确认服务>
    {
        /// <summary>
        /// Sets function id 1992004, single-row mode for input and output, and a 60-second timeout.
        /// Single-row output fits Call, which takes only row 0.
        /// </summary>
        public LS_银行间交易_债券回购成交确认服务()
        {
            Info.FunctionId = 1992004;
            Info.Name = "债券回购成交确认服务";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间交易_债券回购成交确认服务 Call(LSINPUT_银行间交易_债券回购成交确认服务 input, int companyId = -1)
        {
            // Returns row 0 of what CallService gives back and drops any further rows, so the
            // caller relies on at least one row coming back. companyId passes through unchanged
            // and defaults to -1.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：债券回购成交确认服务，输入参数。
    /// </summary>
    public class LSINPUT_银行间交易_债券回购成交确认服务 : LSParamBase
    {
        /// <summary>
        /// An unset int or double packs as 0, and an unset char packs as '\0'. The setters store
        /// each value independently, so hg_days, use_days and the two settlement dates are never
        /// checked against each other.
        /// </summary>
        private int _asset_id;
        private int _clear_speed;
        private int _combi_id;
        private int _contact_id;
        private double _deal_balance;
        private string _deal_no;
        /// <summary>
        /// Dates are plain ints packed with AddFieldInt. No date type or format conversion happens
        /// in this class.
        /// </summary>
        private int _expire_settle_date;
        /// <summary>
        /// The setter stores any char as given. first_settle_type is handled the same way.
        /// </summary>
        private char _expire_settle_type;
        private int _first_settle_date;
        private char _first_settle_type;
        private int _fund_id;
        private int _hg_days;
        private double _hg_interest;
        private double _hg_rate;
        private int _ins_id;
        private int _ins_stock_id;
        private char _invest_type;
        private int _market_no;
        private int _operator_no;
        private string _remark;
        private string _report_code;
        private double _total_fee;
        private int _trade_rival_no;
        private int _use_days;
        /// <summary>
        /// This list is readonly and created in the constructor, and callers add detail items
        /// through its getter-only property. The whole list is packed as one raw value when PackRow
        /// runs, so items added after that are not part of the sent row.
        /// </summary>
        private readonly List<jy_ointerbank_pledgedbonddetail> _jy_ointerbank_pledgedbonddetail;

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
        /// 属性：对手方联系人序号
        /// </summary>
        public int ContactId
        {
            get { return _contact_id; }
            set { _contact_id = value; }
        }

        /// <summary>
        /// 属性：成交金额
        /// </summary>
        public double DealBalance
        {
            get { return _deal_balance; }
            set { _deal_balance = value; }
        }

        /// <summary>
        /// 属性：外部成交编号
        /// </summary>
        public string DealNo
        {
            get { return _deal_no; }
            // The value is passed by ref to CheckString under deal_no with the 64 limit that
            // PackRowHeader also declares, and the field stores the value that comes back. Both
            // limits must change together.
            set { CheckString(ref value, "deal_no", 64); _deal_no = value; }
        }

        /// <summary>
        /// 属性：到期结算日
        /// </summary>
        public int ExpireSettleDate
        {
            get { return _expire_settle_date; }
            set { _expire_settle_date = value; }
        }

        /// <summary>
        /// 属性：到期结算方式
        /// </summary>
        public char ExpireSettleType
        {
            get { return _expire_settle_type; }
            set { _expire_settle_type = value; }
        }

        /// <summary>
        /// 属性：首期结算日
        /// </summary>
        public int FirstSettleDate
        {
            get { return _first_settle_date; }
            set { _first_settle_date = value; }
        }

        /// <summary>
        /// 属性：首期结算方式
        /// </summary>
        public char FirstSettleType
        {
            get { return _first_settle_type; }
            set { _first_settle_type = value; }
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
        /// 属性：回购天数
        /// </summary>
        public int HgDays
        {
            get { return _hg_days; }
            set { _hg_days = value; }
        }

        /// <summary>
        /// 属性：回购利息
        /// </summary>
        public double HgInterest
        {
            get { return _hg_interest; }
            set { _hg_interest = value; }
        }

        /// <summary>
        /// 属性：回购利率
        /// </summary>
        public double HgRate
        {
            get { return _hg_rate; }
            set { _hg_rate = value; }
        }

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：指令明细序号
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        /// <summary>
        /// 属性：投资类型
        /// </summary>
        public char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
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
        /// 属性：操作员序号
        /// </summary>
        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }

        /// <summary>
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            // This is the same check with the 256 limit of the remark header field.
            set { CheckString(ref value, "remark", 256); _remark = value; }
        }

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // This is the same check with the 32 limit of the report_code header field.
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：费用合计
        /// </summary>
        public double TotalFee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }

        /// <summary>
        /// 属性：交易对手序号
        /// </summary>
        public int TradeRivalNo
        {
            get { return _trade_rival_no; }
            set { _trade_rival_no = value; }
        }

        /// <summary>
        /// 属性：实际占款天数
        /// </summary>
        public int UseDays
        {
            get { return _use_days; }
            set { _use_days = value; }
        }

        /// <summary>
        /// 属性：质押券明细
        /// </summary>
        public List<jy_ointerbank_pledgedbonddetail> JyOinterbankPledgedbonddetail
        {
            // Only a getter exists, so the list instance cannot be swapped out. Callers fill it in
            // place before calling.
            get { return _jy_ointerbank_pledgedbonddetail; }
        }

        /// <summary>
        /// Declares 24 scalar fields and then one raw field. The string names are the wire names,
        /// and their order must match PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("clear_speed");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("contact_id");
            pack.AddFieldDouble("deal_balance", 18, 4);
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldInt("expire_settle_date");
            pack.AddFieldChar("expire_settle_type");
            pack.AddFieldInt("first_settle_date");
            pack.AddFieldChar("first_settle_type");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("hg_days");
            pack.AddFieldDouble("hg_interest", 18, 4);
            // hg_rate gets 8 decimals, while amounts such as hg_interest and total_fee keep 4. A
            // rate such as 0.02345678 is therefore declared with room for all eight places.
            pack.AddFieldDouble("hg_rate", 18, 8);
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldChar("invest_type");
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("operator_no");
            pack.AddFieldStr("remark", 256);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldDouble("total_fee", 18, 4);
            pack.AddFieldInt("trade_rival_no");
            pack.AddFieldInt("use_days");
            // This raw field is sized 16000000 and carries the serialized detail list. It is
            // declared last to match the final AddValue in PackRow.
            pack.AddFieldRaw("jy_ointerbank_pledgedbonddetail", 16000000);
        }

        /// <summary>
        /// Adds 25 values by position, one for each field declared in PackRowHeader and in the same
        /// order. An insertion in only one method shifts every later value.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_clear_speed);
            pack.AddValue(_combi_id);
            pack.AddValue(_contact_id);
            pack.AddValue(_deal_balance);
            pack.AddValue(_deal_no);
            pack.AddValue(_expire_settle_date);
            pack.AddValue(_expire_settle_type);
            pack.AddValue(_first_settle_date);
            pack.AddValue(_first_settle_type);
            pack.AddValue(_fund_id);
            pack.AddValue(_hg_days);
            pack.AddValue(_hg_interest);
            pack.AddValue(_hg_rate);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_invest_type);
            pack.AddValue(_market_no);
            pack.AddValue(_operator_no);
            pack.AddValue(_remark);
            pack.AddValue(_report_code);
            pack.AddValue(_total_fee);
            pack.AddValue(_trade_rival_no);
            pack.AddValue(_use_days);
            // PackBizObjectList turns the detail list into the single value for the raw field. The
            // constructor creates the list, so it is never null here, and AddValue is still called
            // for an empty list, which keeps the positions aligned.
            pack.AddValue(PackBizObjectList(_jy_ointerbank_pledgedbonddetail));
        }

        /// <summary>
        /// Strings are set to "" directly, without CheckString, so unset text fields pack as empty
        /// rather than null. The readonly list can only be created here.
        /// </summary>
        public LSINPUT_银行间交易_债券回购成交确认服务()
        {
            _deal_no = "";
            _remark = "";
            _report_code = "";
            _jy_ointerbank_pledgedbonddetail = new List<jy_ointerbank_pledgedbonddetail>();
        }
    }

    /// <summary>
    /// 对应服务：债券回购成交确认服务，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间交易_债券回购成交确认服务 : LSParamBase
    {
        /// <summary>
        /// error_no and error_info come only from UnpackRow. Call returns the row without
        /// inspecting them, so the caller checks ErrorNo.
        /// </summary>
        private int _error_no;
        private string _error_info;
        /// <summary>
        /// Both result lists are readonly and created in the constructor, and callers read the same
        /// instances UnpackRow filled.
        /// </summary>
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
            // This setter applies the 1024 limit, but UnpackRow writes _error_info directly and
            // does not pass through it.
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
        /// Fields are read by name. Each nested list comes from GetRaw as one raw block, and
        /// UnpackBizObjectList fills the existing list passed in.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_dealconfirm_outparam"), _jy_ointerbank_dealconfirm_outparam);
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_riskdetail_outparam"), _jy_ointerbank_riskdetail_outparam);
        }

        /// <summary>
        /// The lists must exist before UnpackRow, because it fills them in place and never creates
        /// them. error_info starts as "".
        /// </summary>
        public LSOUTPUT_银行间交易_债券回购成交确认服务()
        {
            _error_info = "";
            _jy_ointerbank_dealconfirm_outparam = new List<jy_ointerbank_dealconfirm_outparam>();
            _jy_ointerbank_riskdetail_outparam = new List<jy_ointerbank_riskdetail_outparam>();
        }
    }
}
