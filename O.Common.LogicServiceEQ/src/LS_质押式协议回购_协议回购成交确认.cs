/*
 * Declares the controller for the 质押式协议回购_协议回购成交确认 logic service together with its input and
 * output parameter classes. The caller sets the deal fields on an input object, adds rows to its
 * pledged bond list, and passes it to Call, which returns the first reply row. The input's
 * overrides of PackRowHeader and PackRow lay out one row of 21 fields, with the bond list as the
 * last field. The output's UnpackRow reads the error code, text and path, the deal serial number,
 * a risk warning flag and a list of risk detail rows.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 质押式协议回购_协议回购成交确认. Confirms a pledged agreement repo deal (first leg, rollover,
    /// delay, release or maturity) with its pledged bonds. Called from 013
    /// FixedInsFirstOrderService.cs, FixedInsContinueOrderService.cs, RepoInsDelayOrderService.cs,
    /// RepoInsReleaseOrderService.cs, RepoExpiredOrderService.cs. The function id is this
    /// controller's own (the real one is unknown).
    /// </summary>
    public class LS_质押式协议回购_协议回购成交确认 : LogicServiceBase<LSINPUT_质押式协议回购_协议回购成交确认, LSOUTPUT_质押式协议回购_协议回购成交确认>
    {
        /// <summary>
        /// Each new instance sets the same fixed metadata; nothing else is configured here.
        /// </summary>
        public LS_质押式协议回购_协议回购成交确认()
        {
            Info.FunctionId = 1991016;
            Info.Name = "质押式协议回购_协议回购成交确认";
            Info.SubSystem = SubSystem.权益类业务;
            // Single-row input and output: one deal per call, and Call returns one output object
            // rather than a list.
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            // The call is given 60 seconds.
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_质押式协议回购_协议回购成交确认 Call(LSINPUT_质押式协议回购_协议回购成交确认 input, int companyId = -1)
        {
            // companyId defaults to -1 and is handed to CallService unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：质押式协议回购_协议回购成交确认，输入参数。
    /// </summary>
    public class LSINPUT_质押式协议回购_协议回购成交确认 : LSParamBase
    {
        /// <summary>
        /// Numeric fields start at 0 and the char-free strings start as "" from the constructor, so
        /// any field the caller never sets is still packed with a value.
        /// </summary>
        private int _ins_id;
        private int _ins_stock_id;
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private string _report_code;
        private int _market_no;
        private double _hg_rate;
        private double _hg_days;
        private int _first_settle_date;
        private int _entrust_direction;
        private double _deal_balance;
        private int _trade_rival_no;
        private string _engaged_no;
        private string _rival_seat;
        private int _contact_id;
        private int _hg_serial_no;
        private string _rival_tradercode;
        private string _deal_no;
        private string _remark;
        /// <summary>
        /// The list is readonly and its property has no setter, so callers add bond rows to this
        /// one instance before calling Call; it cannot be swapped for another list.
        /// </summary>
        private readonly List<zl_oinsxyhg_pledgedbonddetail> _jy_oinsxyhg_pledgedbonddetail;

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：指令证券序号
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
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
        /// 属性：资产单元序号
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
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
        /// 属性：申报代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // Each string setter passes a limit to CheckString that equals the width PackRowHeader
            // declares for the same field (32 here), so a width change must be made in both
            // places.
            set { CheckString(ref value, "REPORT_CODE", 32); _report_code = value; }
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
        /// 属性：回购利率
        /// </summary>
        public double HgRate
        {
            get { return _hg_rate; }
            set { _hg_rate = value; }
        }

        /// <summary>
        /// 属性：回购天数
        /// </summary>
        public double HgDays
        {
            get { return _hg_days; }
            set { _hg_days = value; }
        }

        /// <summary>
        /// 属性：首次结算日期
        /// </summary>
        public int FirstSettleDate
        {
            get { return _first_settle_date; }
            set { _first_settle_date = value; }
        }

        /// <summary>
        /// 属性：委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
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
        /// 属性：交易对手序号
        /// </summary>
        public int TradeRivalNo
        {
            get { return _trade_rival_no; }
            set { _trade_rival_no = value; }
        }

        /// <summary>
        /// 属性：约定号
        /// </summary>
        public string EngagedNo
        {
            get { return _engaged_no; }
            set { CheckString(ref value, "ENGAGED_NO", 32); _engaged_no = value; }
        }

        /// <summary>
        /// 属性：对方席位号
        /// </summary>
        public string RivalSeat
        {
            get { return _rival_seat; }
            set { CheckString(ref value, "RIVAL_SEAT", 32); _rival_seat = value; }
        }

        /// <summary>
        /// 属性：关联合同序号
        /// </summary>
        public int ContactId
        {
            get { return _contact_id; }
            set { _contact_id = value; }
        }

        /// <summary>
        /// 属性：回购序号
        /// </summary>
        public int HgSerialNo
        {
            get { return _hg_serial_no; }
            set { _hg_serial_no = value; }
        }

        /// <summary>
        /// 属性：对方交易员代码
        /// </summary>
        public string RivalTradercode
        {
            get { return _rival_tradercode; }
            set { CheckString(ref value, "RIVAL_TRADERCODE", 32); _rival_tradercode = value; }
        }

        /// <summary>
        /// 属性：成交编号
        /// </summary>
        public string DealNo
        {
            get { return _deal_no; }
            // DEAL_NO is the only 64-wide string in the input; the header declares 64 for it as
            // well.
            set { CheckString(ref value, "DEAL_NO", 64); _deal_no = value; }
        }

        /// <summary>
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            // REMARK uses 256, the widest string in the input, again matching its header entry.
            set { CheckString(ref value, "REMARK", 256); _remark = value; }
        }

        /// <summary>
        /// 质押券明细
        /// </summary>
        public List<zl_oinsxyhg_pledgedbonddetail> JyOinsxyhgPledgedbonddetail
        {
            get { return _jy_oinsxyhg_pledgedbonddetail; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // PackRowHeader and PackRow each list 21 entries in the same order; a field added to
            // one must be added to the other at the same position, because AddValue carries no
            // field name.
            pack.AddFieldInt("INS_ID");
            pack.AddFieldInt("INS_STOCK_ID");
            pack.AddFieldInt("FUND_ID");
            pack.AddFieldInt("ASSET_ID");
            pack.AddFieldInt("COMBI_ID");
            pack.AddFieldStr("REPORT_CODE", 32);
            pack.AddFieldInt("MARKET_NO");
            // HG_RATE is declared with 8 as its last argument, while HG_DAYS and DEAL_BALANCE use
            // 4; keep each field's arguments as they are when editing this list.
            pack.AddFieldDouble("HG_RATE", 20, 8);
            pack.AddFieldDouble("HG_DAYS", 20, 4);
            pack.AddFieldInt("FIRST_SETTLE_DATE");
            pack.AddFieldInt("ENTRUST_DIRECTION");
            pack.AddFieldDouble("DEAL_BALANCE", 20, 4);
            pack.AddFieldInt("TRADE_RIVAL_NO");
            pack.AddFieldStr("ENGAGED_NO", 32);
            pack.AddFieldStr("RIVAL_SEAT", 32);
            pack.AddFieldInt("CONTACT_ID");
            pack.AddFieldInt("HG_SERIAL_NO");
            pack.AddFieldStr("RIVAL_TRADERCODE", 32);
            pack.AddFieldStr("DEAL_NO", 64);
            pack.AddFieldStr("REMARK", 256);
            // The whole pledged bond list travels as this single raw field, declared with a size
            // of 16000000.
            pack.AddFieldRaw("JY_OINSXYHG_PLEDGEDBONDDETAIL", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            // Values are taken from the backing fields rather than the properties, so string
            // values are the ones last accepted through the checked setters, or the constructor's
            // "" defaults.
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_hg_rate);
            pack.AddValue(_hg_days);
            pack.AddValue(_first_settle_date);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_deal_balance);
            pack.AddValue(_trade_rival_no);
            pack.AddValue(_engaged_no);
            pack.AddValue(_rival_seat);
            pack.AddValue(_contact_id);
            pack.AddValue(_hg_serial_no);
            pack.AddValue(_rival_tradercode);
            pack.AddValue(_deal_no);
            pack.AddValue(_remark);
            // PackBizObjectList turns the bond list into one value for the raw field declared last
            // in the header; an empty list still produces a value here.
            pack.AddValue(PackBizObjectList(_jy_oinsxyhg_pledgedbonddetail));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_质押式协议回购_协议回购成交确认()
        {
            // Only the six string fields and the list need setting; the ints and doubles already
            // default to 0.
            _report_code = "";
            _engaged_no = "";
            _rival_seat = "";
            _rival_tradercode = "";
            _deal_no = "";
            _remark = "";
            _jy_oinsxyhg_pledgedbonddetail = new List<zl_oinsxyhg_pledgedbonddetail>();
        }
    }

    /// <summary>
    /// 对应服务：质押式协议回购_协议回购成交确认，输出参数。
    /// </summary>
    public class LSOUTPUT_质押式协议回购_协议回购成交确认 : LSParamBase
    {
        /// <summary>
        /// Every field here is filled by UnpackRow from the reply row; the setters are not used
        /// during unpacking.
        /// </summary>
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private int _realdeal_serial_no;
        private char _risk_warning_flag;
        private readonly List<O.Common.LogicServiceDE.jy_oexchangebizriskdetail> _jy_oxyhg_riskdetail_outparam;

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

        /// <summary>
        /// 属性：错误发生路径
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            // ERROR_PATHINFO is given the largest limit in this class, 4000, compared with 1024
            // for ERROR_INFO.
            set { CheckString(ref value, "ERROR_PATHINFO", 4000); _error_pathinfo = value; }
        }

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public int RealdealSerialNo
        {
            get { return _realdeal_serial_no; }
            set { _realdeal_serial_no = value; }
        }

        /// <summary>
        /// 属性：风控预警标志
        /// </summary>
        public char RiskWarningFlag
        {
            get { return _risk_warning_flag; }
            set { _risk_warning_flag = value; }
        }

        /// <summary>
        /// 风控明细
        /// </summary>
        public List<O.Common.LogicServiceDE.jy_oexchangebizriskdetail> JyOxyhgRiskdetailOutparam
        {
            get { return _jy_oxyhg_riskdetail_outparam; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are read by name, so their order here does not need to follow the reply's
            // field order.
            _error_no = unpack.GetInt("ERROR_NO");
            // The strings are written to their backing fields, so the setters' CheckString limits
            // do not apply to received text.
            _error_info = unpack.GetStr("ERROR_INFO");
            _error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
            _realdeal_serial_no = unpack.GetInt("REALDEAL_SERIAL_NO");
            _risk_warning_flag = unpack.GetChar("RISK_WARNING_FLAG");
            // The risk detail rows are unpacked into the list created in the constructor, so
            // callers read them through the same instance the property returns.
            UnpackBizObjectList(unpack.GetRaw("JY_OXYHG_RISKDETAIL_OUTPARAM"), _jy_oxyhg_riskdetail_outparam);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_质押式协议回购_协议回购成交确认()
        {
            _error_info = "";
            _error_pathinfo = "";
            // The warning flag starts as a space and keeps that value until UnpackRow reads
            // RISK_WARNING_FLAG.
            _risk_warning_flag = ' ';
            _jy_oxyhg_riskdetail_outparam = new List<O.Common.LogicServiceDE.jy_oexchangebizriskdetail>();
        }
    }
}
