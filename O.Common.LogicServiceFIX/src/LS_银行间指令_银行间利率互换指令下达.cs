/*
 * Defines the single-row request and reply for the 银行间利率互换指令下达 service, function 1992027 in the
 * 固收业务 subsystem, and exposes them through a typed Call. Call passes the input object to
 * CallService of LogicServiceBase. The input class writes its field layout in PackRowHeader and
 * then its values in PackRow, in the same order, and the output class reads the reply row back in
 * UnpackRow. The input holds the swap terms as two parallel sets of owner (本方) and rival (对手方)
 * fields, plus the instruction's account, date, principal and fee data. The reply holds an error
 * code and text, and two detail lists decoded from raw fields.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：银行间利率互换指令下达。Service 1992027 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间指令_银行间利率互换指令下达 : LogicServiceBase<LSINPUT_银行间指令_银行间利率互换指令下达, LSOUTPUT_银行间指令_银行间利率互换指令下达>
    {
        /// <summary>
        /// Sets the metadata the base class uses for the remote call. The function id selects the
        /// service. Both parameter modes are 单行, so one row is sent and the reply is read as rows
        /// of this output type. The call is given 60 seconds.
        /// </summary>
        public LS_银行间指令_银行间利率互换指令下达()
        {
            Info.FunctionId = 1992027;
            Info.Name = "银行间利率互换指令下达";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间指令_银行间利率互换指令下达 Call(LSINPUT_银行间指令_银行间利率互换指令下达 input, int companyId = -1)
        {
            // CallService returns the list of reply rows, and only the first is handed back; any
            // further rows are dropped. If the reply has no rows, indexing the empty List throws
            // ArgumentOutOfRangeException rather than returning null. companyId stays -1 when the
            // caller omits it and is passed on unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：银行间利率互换指令下达，输入参数。
    /// </summary>
    public class LSINPUT_银行间指令_银行间利率互换指令下达 : LSParamBase
    {
        /// <summary>
        /// Backing fields are in alphabetical order of their wire names, the same order
        /// PackRowHeader and PackRow use. The int, double and char fields start at 0 or '\0' and
        /// are sent that way unless set. Only the string fields get a starting value, in the
        /// constructor.
        /// </summary>
        private int _asset_id;
        private int _combi_id;
        private int _entrust_direction;
        private int _expire_date;
        private int _fund_id;
        private int _ins_begin_date;
        private int _ins_end_date;
        private int _ins_priority;
        /// <summary>
        /// This date and every other date here is a plain int with no range or format check in this
        /// class, so any int is packed as given and only the service can reject it.
        /// </summary>
        private int _irs_first_begin_date;
        /// <summary>
        /// The five irs_ string fields share a width of 16, checked in their setters and declared
        /// again in PackRowHeader.
        /// </summary>
        private string _irs_limit_time;
        private string _irs_owner_pay_period;
        private string _irs_owner_rate_period;
        private string _irs_rival_pay_period;
        private string _irs_rival_rate_period;
        private int _market_no;
        private int _next_cal_date;
        /// <summary>
        /// Notional principal and total fee are declared with precision arguments 18 and 4. The two
        /// rate fields use 18 and 8, so the wire layout for rates differs from that for amounts.
        /// </summary>
        private double _notional_principal_balance;
        /// <summary>
        /// The owner block (_owner_calc_days_type through _owner_rate_type) has eight fields, and
        /// the rival block below has the same eight kinds. Adding a kind of term to one side means
        /// touching the field, the property, PackRowHeader and PackRow for that side, each in
        /// matching position.
        /// </summary>
        private char _owner_calc_days_type;
        private char _owner_calc_method;
        private char _owner_daytype;
        private int _owner_first_pay_date;
        private int _owner_first_rate_date;
        private char _owner_pay_date_type;
        private double _owner_rate;
        private char _owner_rate_type;
        private string _remark;
        private char _rival_calc_days_type;
        private char _rival_calc_method;
        private char _rival_daytype;
        private int _rival_first_pay_date;
        private int _rival_first_rate_date;
        private char _rival_pay_date_type;
        private double _rival_rate;
        private char _rival_rate_type;
        private double _total_fee;
        private int _trade_operator;
        private int _trade_rival_no;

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
        /// 属性：委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }

        /// <summary>
        /// 属性：到期日
        /// </summary>
        public int ExpireDate
        {
            get { return _expire_date; }
            set { _expire_date = value; }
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
        /// 属性：指令优先级
        /// </summary>
        public int InsPriority
        {
            get { return _ins_priority; }
            set { _ins_priority = value; }
        }

        /// <summary>
        /// 属性：首次起息日
        /// </summary>
        public int IrsFirstBeginDate
        {
            get { return _irs_first_begin_date; }
            set { _irs_first_begin_date = value; }
        }

        /// <summary>
        /// 属性：合约期限
        /// </summary>
        public string IrsLimitTime
        {
            get { return _irs_limit_time; }
            // CheckString gets the wire name and 16, the same width PackRowHeader declares for
            // irs_limit_time. If one of the two numbers changes, the other must change with it.
            // The four period setters below follow the same pattern.
            set { CheckString(ref value, "irs_limit_time", 16); _irs_limit_time = value; }
        }

        /// <summary>
        /// 属性：本方支付周期
        /// </summary>
        public string IrsOwnerPayPeriod
        {
            get { return _irs_owner_pay_period; }
            set { CheckString(ref value, "irs_owner_pay_period", 16); _irs_owner_pay_period = value; }
        }

        /// <summary>
        /// 属性：本方重置周期
        /// </summary>
        public string IrsOwnerRatePeriod
        {
            get { return _irs_owner_rate_period; }
            set { CheckString(ref value, "irs_owner_rate_period", 16); _irs_owner_rate_period = value; }
        }

        /// <summary>
        /// 属性：对手方支付周期
        /// </summary>
        public string IrsRivalPayPeriod
        {
            get { return _irs_rival_pay_period; }
            set { CheckString(ref value, "irs_rival_pay_period", 16); _irs_rival_pay_period = value; }
        }

        /// <summary>
        /// 属性：对手方重置周期
        /// </summary>
        public string IrsRivalRatePeriod
        {
            get { return _irs_rival_rate_period; }
            set { CheckString(ref value, "irs_rival_rate_period", 16); _irs_rival_rate_period = value; }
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
        /// 属性：下一计息日
        /// </summary>
        public int NextCalDate
        {
            get { return _next_cal_date; }
            set { _next_cal_date = value; }
        }

        /// <summary>
        /// 属性：名义本金
        /// </summary>
        public double NotionalPrincipalBalance
        {
            // The double is stored and packed exactly as set. No rounding to the declared
            // precision happens in this class.
            get { return _notional_principal_balance; }
            set { _notional_principal_balance = value; }
        }

        /// <summary>
        /// 属性：本方计息基准
        /// </summary>
        public char OwnerCalcDaysType
        {
            get { return _owner_calc_days_type; }
            set { _owner_calc_days_type = value; }
        }

        /// <summary>
        /// 属性：本方计息方式
        /// </summary>
        public char OwnerCalcMethod
        {
            get { return _owner_calc_method; }
            set { _owner_calc_method = value; }
        }

        /// <summary>
        /// 属性：本方营业日准则
        /// </summary>
        public char OwnerDaytype
        {
            get { return _owner_daytype; }
            set { _owner_daytype = value; }
        }

        /// <summary>
        /// 属性：本方首次支付日
        /// </summary>
        public int OwnerFirstPayDate
        {
            get { return _owner_first_pay_date; }
            set { _owner_first_pay_date = value; }
        }

        /// <summary>
        /// 属性：本方首次定息日
        /// </summary>
        public int OwnerFirstRateDate
        {
            get { return _owner_first_rate_date; }
            set { _owner_first_rate_date = value; }
        }

        /// <summary>
        /// 属性：本方支付日调整
        /// </summary>
        public char OwnerPayDateType
        {
            get { return _owner_pay_date_type; }
            set { _owner_pay_date_type = value; }
        }

        /// <summary>
        /// 属性：本方利率
        /// </summary>
        public double OwnerRate
        {
            // The owner rate and the rival rate are separate doubles, and this class does not
            // check how either one relates to the rate type chars.
            get { return _owner_rate; }
            set { _owner_rate = value; }
        }

        /// <summary>
        /// 属性：本方利率类型
        /// </summary>
        public char OwnerRateType
        {
            get { return _owner_rate_type; }
            set { _owner_rate_type = value; }
        }

        /// <summary>
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            // Remark is checked against 256, matching the AddFieldStr width for remark. This is
            // the only input string wider than 16.
            set { CheckString(ref value, "remark", 256); _remark = value; }
        }

        /// <summary>
        /// 属性：对手方计息基准
        /// </summary>
        public char RivalCalcDaysType
        {
            get { return _rival_calc_days_type; }
            set { _rival_calc_days_type = value; }
        }

        /// <summary>
        /// 属性：对手方计息方式
        /// </summary>
        public char RivalCalcMethod
        {
            get { return _rival_calc_method; }
            set { _rival_calc_method = value; }
        }

        /// <summary>
        /// 属性：对手方营业日准则
        /// </summary>
        public char RivalDaytype
        {
            get { return _rival_daytype; }
            set { _rival_daytype = value; }
        }

        /// <summary>
        /// 属性：对手方首次支付日
        /// </summary>
        public int RivalFirstPayDate
        {
            get { return _rival_first_pay_date; }
            set { _rival_first_pay_date = value; }
        }

        /// <summary>
        /// 属性：对手方首次定息日
        /// </summary>
        public int RivalFirstRateDate
        {
            get { return _rival_first_rate_date; }
            set { _rival_first_rate_date = value; }
        }

        /// <summary>
        /// 属性：对手方支付日调整
        /// </summary>
        public char RivalPayDateType
        {
            get { return _rival_pay_date_type; }
            set { _rival_pay_date_type = value; }
        }

        /// <summary>
        /// 属性：对手方利率
        /// </summary>
        public double RivalRate
        {
            get { return _rival_rate; }
            set { _rival_rate = value; }
        }

        /// <summary>
        /// 属性：对手方利率类型
        /// </summary>
        public char RivalRateType
        {
            get { return _rival_rate_type; }
            set { _rival_rate_type = value; }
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
        /// Declares the 37 columns of the single input row by wire name and type, with size
        /// arguments for strings and doubles. The wire names are independent of the C# property
        /// names, so renaming a property leaves the request layout unchanged.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("entrust_direction");
            pack.AddFieldInt("expire_date");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("ins_begin_date");
            pack.AddFieldInt("ins_end_date");
            pack.AddFieldInt("ins_priority");
            pack.AddFieldInt("irs_first_begin_date");
            pack.AddFieldStr("irs_limit_time", 16);
            pack.AddFieldStr("irs_owner_pay_period", 16);
            pack.AddFieldStr("irs_owner_rate_period", 16);
            pack.AddFieldStr("irs_rival_pay_period", 16);
            pack.AddFieldStr("irs_rival_rate_period", 16);
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("next_cal_date");
            // Declared with 18 and 4. Compare owner_rate and rival_rate, which use 18 and 8.
            pack.AddFieldDouble("notional_principal_balance", 18, 4);
            pack.AddFieldChar("owner_calc_days_type");
            pack.AddFieldChar("owner_calc_method");
            pack.AddFieldChar("owner_daytype");
            pack.AddFieldInt("owner_first_pay_date");
            pack.AddFieldInt("owner_first_rate_date");
            pack.AddFieldChar("owner_pay_date_type");
            pack.AddFieldDouble("owner_rate", 18, 8);
            pack.AddFieldChar("owner_rate_type");
            // The remark width of 256 here must stay equal to the limit passed to CheckString in
            // the Remark setter.
            pack.AddFieldStr("remark", 256);
            pack.AddFieldChar("rival_calc_days_type");
            pack.AddFieldChar("rival_calc_method");
            pack.AddFieldChar("rival_daytype");
            pack.AddFieldInt("rival_first_pay_date");
            pack.AddFieldInt("rival_first_rate_date");
            pack.AddFieldChar("rival_pay_date_type");
            pack.AddFieldDouble("rival_rate", 18, 8);
            pack.AddFieldChar("rival_rate_type");
            pack.AddFieldDouble("total_fee", 18, 4);
            pack.AddFieldInt("trade_operator");
            pack.AddFieldInt("trade_rival_no");
        }

        /// <summary>
        /// Adds the 37 values with no names, so each AddValue pairs with the field at the same
        /// position in PackRowHeader. Adding, removing or moving a field in one method without the
        /// same change in the other shifts every later value under the wrong column. Values come
        /// straight from the backing fields, so the setters' checks are not repeated here.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_expire_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_ins_begin_date);
            pack.AddValue(_ins_end_date);
            pack.AddValue(_ins_priority);
            pack.AddValue(_irs_first_begin_date);
            // The string values are "" from the constructor unless a setter replaced them.
            pack.AddValue(_irs_limit_time);
            pack.AddValue(_irs_owner_pay_period);
            pack.AddValue(_irs_owner_rate_period);
            pack.AddValue(_irs_rival_pay_period);
            pack.AddValue(_irs_rival_rate_period);
            pack.AddValue(_market_no);
            pack.AddValue(_next_cal_date);
            pack.AddValue(_notional_principal_balance);
            // Char values that were never set are sent as '\0'.
            pack.AddValue(_owner_calc_days_type);
            pack.AddValue(_owner_calc_method);
            pack.AddValue(_owner_daytype);
            pack.AddValue(_owner_first_pay_date);
            pack.AddValue(_owner_first_rate_date);
            pack.AddValue(_owner_pay_date_type);
            pack.AddValue(_owner_rate);
            pack.AddValue(_owner_rate_type);
            pack.AddValue(_remark);
            pack.AddValue(_rival_calc_days_type);
            pack.AddValue(_rival_calc_method);
            pack.AddValue(_rival_daytype);
            pack.AddValue(_rival_first_pay_date);
            pack.AddValue(_rival_first_rate_date);
            pack.AddValue(_rival_pay_date_type);
            pack.AddValue(_rival_rate);
            pack.AddValue(_rival_rate_type);
            pack.AddValue(_total_fee);
            pack.AddValue(_trade_operator);
            pack.AddValue(_trade_rival_no);
        }

        /// <summary>
        /// Starts each of the six string fields as "", so an instance packed without those setters
        /// sends empty strings instead of null.
        /// </summary>
        public LSINPUT_银行间指令_银行间利率互换指令下达()
        {
            _irs_limit_time = "";
            _irs_owner_pay_period = "";
            _irs_owner_rate_period = "";
            _irs_rival_pay_period = "";
            _irs_rival_rate_period = "";
            _remark = "";
        }
    }

    /// <summary>
    /// 对应服务：银行间利率互换指令下达，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间指令_银行间利率互换指令下达 : LSParamBase
    {
        /// <summary>
        /// The error code and text come only from UnpackRow, or from the setters if a caller
        /// assigns them.
        /// </summary>
        private int _error_no;
        private string _error_info;
        /// <summary>
        /// Both lists are readonly: the constructor creates them once, and UnpackRow decodes into
        /// these same instances.
        /// </summary>
        private readonly List<zl_ofixcomeinsdetail_out> _insdealdetail_out_list;
        private readonly List<oinsbankoutriskdetail> _insrisk_out_list;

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
        /// 属性：指令下达结果
        /// </summary>
        public List<zl_ofixcomeinsdetail_out> InsdealdetailOutList
        {
            // The list has no setter, so callers get the instance that UnpackRow fills and cannot
            // replace it.
            get { return _insdealdetail_out_list; }
        }

        /// <summary>
        /// 属性：风控触发明细
        /// </summary>
        public List<oinsbankoutriskdetail> InsriskOutList
        {
            get { return _insrisk_out_list; }
        }

        /// <summary>
        /// Reads the reply row by field name, so unlike PackRow its order does not have to match
        /// any other method. error_info is written straight to the field, so the 1024 check in the
        /// ErrorInfo setter does not apply to values read here.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            // Each raw field is fetched by name and decoded by UnpackBizObjectList into the
            // matching list created in the constructor.
            UnpackBizObjectList(unpack.GetRaw("insdealdetail_out_list"), _insdealdetail_out_list);
            UnpackBizObjectList(unpack.GetRaw("insrisk_out_list"), _insrisk_out_list);
        }

        /// <summary>
        /// Creating the lists here means both list properties are non-null even before UnpackRow
        /// runs. error_info starts as "".
        /// </summary>
        public LSOUTPUT_银行间指令_银行间利率互换指令下达()
        {
            _error_info = "";
            _insdealdetail_out_list = new List<zl_ofixcomeinsdetail_out>();
            _insrisk_out_list = new List<oinsbankoutriskdetail>();
        }
    }
}
