/*
 * Defines the single-row request and reply for 银行间质押式回购指令风控试算, function 1992030 in 固收业务, and
 * exposes them through a typed Call. The request has the same fields as the 质押式回购指令下达 request in
 * this document except ins_priority and risk_warning_interactive: 21 scalar columns plus the
 * pledged-bond list packed as one raw column. PackRowHeader and PackRow must keep those 22 columns
 * in the same order. The reply holds an error code, error text, and one list of risk details read
 * from the raw field insbankrisk_out.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：银行间质押式回购指令风控试算。Service 1992030 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间指令_银行间质押式回购指令风控试算 : LogicServiceBase<LSINPUT_银行间指令_银行间质押式回购指令风控试算, LSOUTPUT_银行间指令_银行间质押式回购指令风控试算>
    {
        /// <summary>
        /// Sets the call metadata: function 1992030, one row in, one row expected out, 60 seconds.
        /// </summary>
        public LS_银行间指令_银行间质押式回购指令风控试算()
        {
            Info.FunctionId = 1992030;
            Info.Name = "银行间质押式回购指令风控试算";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间指令_银行间质押式回购指令风控试算 Call(LSINPUT_银行间指令_银行间质押式回购指令风控试算 input, int companyId = -1)
        {
            // Returns the first reply row only. An empty reply makes the [0] index throw
            // ArgumentOutOfRangeException. companyId defaults to -1 and is passed on as given.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：银行间质押式回购指令风控试算，输入参数。
    /// </summary>
    public class LSINPUT_银行间指令_银行间质押式回购指令风控试算 : LSParamBase
    {
        /// <summary>
        /// Fields are in alphabetical order of wire name, with the bond list last, the same order
        /// both pack methods use. Unset numbers and chars go out as 0 or '\0'.
        /// </summary>
        private int _asset_id;
        private int _clear_speed;
        private int _combi_id;
        private int _contact_id;
        private int _entrust_direction;
        private char _expire_settle_type;
        private double _face_balance;
        private char _first_settle_type;
        private int _fund_id;
        private int _hg_days;
        private double _ins_balance;
        private int _ins_begin_date;
        private int _ins_end_date;
        private double _ins_price;
        private char _invest_type;
        private int _market_no;
        private string _remark;
        private string _report_code;
        private double _total_fee;
        private int _trade_operator;
        private int _trade_rival_no;
        /// <summary>
        /// The list is readonly and created once in the constructor, so it is the same instance
        /// that PackRow serializes.
        /// </summary>
        private readonly List<zl_oinsbank_pledgedbonddetail> _insbank_pledgedbonddetail_in;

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
        /// 属性：委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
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
        /// 属性：券面总额
        /// </summary>
        public double FaceBalance
        {
            get { return _face_balance; }
            set { _face_balance = value; }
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
        /// 属性：指令金额
        /// </summary>
        public double InsBalance
        {
            get { return _ins_balance; }
            set { _ins_balance = value; }
        }

        /// <summary>
        /// 属性：指令开始日期
        /// </summary>
        public int InsBeginDate
        {
            get { return _ins_begin_date; }
            set { _ins_begin_date = value; }
        }

        /// <summary>
        /// 属性：指令结束日期
        /// </summary>
        public int InsEndDate
        {
            get { return _ins_end_date; }
            set { _ins_end_date = value; }
        }

        /// <summary>
        /// 属性：指令价格
        /// </summary>
        public double InsPrice
        {
            get { return _ins_price; }
            set { _ins_price = value; }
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
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            // The remark limit of 256 here must stay equal to its AddFieldStr width.
            set { CheckString(ref value, "remark", 256); _remark = value; }
        }

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // The report_code limit of 32 is shared with PackRowHeader.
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
        /// 属性：交易员
        /// </summary>
        public int TradeOperator
        {
            get { return _trade_operator; }
            set { _trade_operator = value; }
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
        /// 属性：质押券明细
        /// </summary>
        public List<zl_oinsbank_pledgedbonddetail> InsbankPledgedbonddetailIn
        {
            // The list has no setter: bonds are added to this instance, which is never null.
            get { return _insbank_pledgedbonddetail_in; }
        }

        /// <summary>
        /// Declares 22 columns, 21 scalar and the raw list last. Compared with the 指令下达 request,
        /// ins_priority and risk_warning_interactive are absent, so the two layouts cannot share
        /// pack code.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("clear_speed");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("contact_id");
            pack.AddFieldInt("entrust_direction");
            pack.AddFieldChar("expire_settle_type");
            pack.AddFieldDouble("face_balance", 18, 4);
            pack.AddFieldChar("first_settle_type");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("hg_days");
            pack.AddFieldDouble("ins_balance", 18, 4);
            pack.AddFieldInt("ins_begin_date");
            pack.AddFieldInt("ins_end_date");
            pack.AddFieldDouble("ins_price", 18, 4);
            pack.AddFieldChar("invest_type");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("remark", 256);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldDouble("total_fee", 18, 4);
            pack.AddFieldInt("trade_operator");
            pack.AddFieldInt("trade_rival_no");
            // The entire bond list is carried in this one raw column, declared with a size
            // argument of 16000000.
            pack.AddFieldRaw("insbank_pledgedbonddetail_in", 16000000);
        }

        /// <summary>
        /// Adds 22 unnamed values matched by position to PackRowHeader's columns. Any insertion or
        /// reordering must be made in both methods.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_clear_speed);
            pack.AddValue(_combi_id);
            pack.AddValue(_contact_id);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_expire_settle_type);
            pack.AddValue(_face_balance);
            pack.AddValue(_first_settle_type);
            pack.AddValue(_fund_id);
            pack.AddValue(_hg_days);
            pack.AddValue(_ins_balance);
            pack.AddValue(_ins_begin_date);
            pack.AddValue(_ins_end_date);
            pack.AddValue(_ins_price);
            pack.AddValue(_invest_type);
            pack.AddValue(_market_no);
            pack.AddValue(_remark);
            pack.AddValue(_report_code);
            pack.AddValue(_total_fee);
            pack.AddValue(_trade_operator);
            pack.AddValue(_trade_rival_no);
            // PackBizObjectList runs for empty lists too, so this column always gets a value.
            pack.AddValue(PackBizObjectList(_insbank_pledgedbonddetail_in));
        }

        /// <summary>
        /// Starts the strings as "" and creates the bond list, so a new input packs with no null
        /// string or list.
        /// </summary>
        public LSINPUT_银行间指令_银行间质押式回购指令风控试算()
        {
            _remark = "";
            _report_code = "";
            _insbank_pledgedbonddetail_in = new List<zl_oinsbank_pledgedbonddetail>();
        }
    }

    /// <summary>
    /// 对应服务：银行间质押式回购指令风控试算，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间指令_银行间质押式回购指令风控试算 : LSParamBase
    {
        /// <summary>
        /// These are filled only by UnpackRow or by a caller using the setters.
        /// </summary>
        private int _error_no;
        private string _error_info;
        /// <summary>
        /// The risk list is readonly, and UnpackRow decodes into this instance.
        /// </summary>
        private readonly List<oinsbankoutriskdetail> _insbankrisk_out;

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
            // The setter checks against 1024, but UnpackRow writes _error_info directly, so reply
            // text does not pass through this check.
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：风控试算结果
        /// </summary>
        public List<oinsbankoutriskdetail> InsbankriskOut
        {
            get { return _insbankrisk_out; }
        }

        /// <summary>
        /// Reads the reply by field name, so the order of these calls does not matter.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            // The raw field is named insbankrisk_out here. The 指令下达 replies read a field named
            // insrisk_out_list instead.
            UnpackBizObjectList(unpack.GetRaw("insbankrisk_out"), _insbankrisk_out);
        }

        /// <summary>
        /// Starts error_info as "" and creates the risk list, so both properties are non-null
        /// before any reply is read.
        /// </summary>
        public LSOUTPUT_银行间指令_银行间质押式回购指令风控试算()
        {
            _error_info = "";
            _insbankrisk_out = new List<oinsbankoutriskdetail>();
        }
    }
}
