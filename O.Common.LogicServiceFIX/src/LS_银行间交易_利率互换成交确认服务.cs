/*
 * Wraps service 1992011, which sends the full terms of one interest rate swap deal as a single row
 * and receives an error code, an error text and two result lists. The input holds one field per
 * wire column: ids, dates and the market as ints, periods and text as length-checked strings,
 * day-count and rate choices as single chars, and amounts and rates as doubles, with one set for
 * the own side and a mirrored set for the counterparty. PackRowHeader declares the columns and
 * PackRow adds the values in the same order, so the two methods must be edited together. The
 * output reads its fields by name, and each list arrives as a raw field that UnpackBizObjectList
 * expands.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：利率互换成交确认服务。Service 1992011 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间交易_利率互换成交确认服务 : LogicServiceBase<LSINPUT_银行间交易_利率互换成交确认服务, LSOUTPUT_银行间交易_利率互换成交确认服务>
    {
        public LS_银行间交易_利率互换成交确认服务()
        {
            Info.FunctionId = 1992011;
            Info.Name = "利率互换成交确认服务";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间交易_利率互换成交确认服务 Call(LSINPUT_银行间交易_利率互换成交确认服务 input, int companyId = -1)
        {
            // Only element 0 of the reply is returned. Extra rows are ignored, and an empty reply
            // fails on the index.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：利率互换成交确认服务，输入参数。
    /// </summary>
    public class LSINPUT_银行间交易_利率互换成交确认服务 : LSParamBase
    {
        /// <summary>
        /// The 37 fields are in alphabetical order of their wire names, which is also the order
        /// used by PackRowHeader and PackRow. A new field is easiest to place correctly by keeping
        /// that order in all three places.
        /// </summary>
        private int _asset_id;
        private int _combi_id;
        /// <summary>
        /// Seven fields are strings. They are the only ones the constructor initialises; the ints,
        /// chars and doubles start at their defaults of 0 or '\0'.
        /// </summary>
        private string _deal_no;
        private int _entrust_direction;
        private int _expire_date;
        private int _fund_id;
        private int _ins_id;
        private int _ins_stock_id;
        /// <summary>
        /// Dates are kept as plain ints and passed through unchanged. No conversion or check is
        /// done on this side.
        /// </summary>
        private int _irs_first_begin_date;
        private string _irs_limit_time;
        private string _irs_owner_pay_period;
        private string _irs_owner_rate_period;
        private string _irs_rival_pay_period;
        private string _irs_rival_rate_period;
        private int _market_no;
        private int _next_cal_date;
        /// <summary>
        /// Amounts and rates are doubles. Their precision on the wire is set by the two numbers
        /// given to AddFieldDouble in the header.
        /// </summary>
        private double _notional_principal_balance;
        private int _operator_no;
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
        /// 属性：外部成交编号
        /// </summary>
        public string DealNo
        {
            get { return _deal_no; }
            // The 64 handed to CheckString is the same width deal_no is declared with in
            // PackRowHeader. If one changes, the other has to change too.
            set { CheckString(ref value, "deal_no", 64); _deal_no = value; }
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
            // All five irs_ string properties use 16 here and 16 in the header. The own-side and
            // counterparty period pairs must keep the same limit as their header columns.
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
            get { return _notional_principal_balance; }
            set { _notional_principal_balance = value; }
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
        /// 属性：本方计息基准
        /// </summary>
        public char OwnerCalcDaysType
        {
            // A char property that is never set stays '\0' and is still packed, since PackRow adds
            // every field regardless of whether it was assigned.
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
            // The own rate is declared in the header with a second argument of 8, where the amount
            // columns use 4. A new rate column should follow the rate declaration.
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
            // The remark limit of 256 matches its AddFieldStr width. It is the widest string in
            // this input.
            set { CheckString(ref value, "remark", 256); _remark = value; }
        }

        /// <summary>
        /// 属性：对手方计息基准
        /// </summary>
        public char RivalCalcDaysType
        {
            // Each rival_ property has an owner_ twin of the same type and the same header
            // declaration: calc days type, calc method, day type, first pay date, first rate date,
            // pay date type, rate and rate type. Changing one side's column means checking the
            // other.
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
            // The counterparty rate is packed with the same 18 and 8 declaration as the own rate.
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
            // The total fee uses the 18 and 4 declaration shared with the notional principal.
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
        /// Values are added without names, so each AddField call here must sit at the same position
        /// as its AddValue in PackRow. Inserting a column in one method only would shift every
        /// later value under the wrong name.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The ids come first, then deal_no, direction and dates.
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldInt("entrust_direction");
            pack.AddFieldInt("expire_date");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldInt("irs_first_begin_date");
            pack.AddFieldStr("irs_limit_time", 16);
            pack.AddFieldStr("irs_owner_pay_period", 16);
            pack.AddFieldStr("irs_owner_rate_period", 16);
            pack.AddFieldStr("irs_rival_pay_period", 16);
            pack.AddFieldStr("irs_rival_rate_period", 16);
            // After the irs_ strings come market, next calc date, notional and operator, followed
            // by the eight owner_ columns.
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("next_cal_date");
            pack.AddFieldDouble("notional_principal_balance", 18, 4);
            pack.AddFieldInt("operator_no");
            pack.AddFieldChar("owner_calc_days_type");
            pack.AddFieldChar("owner_calc_method");
            pack.AddFieldChar("owner_daytype");
            pack.AddFieldInt("owner_first_pay_date");
            pack.AddFieldInt("owner_first_rate_date");
            pack.AddFieldChar("owner_pay_date_type");
            pack.AddFieldDouble("owner_rate", 18, 8);
            pack.AddFieldChar("owner_rate_type");
            // Remark sits between the owner_ and rival_ groups because of the alphabetical order,
            // not its meaning.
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
            pack.AddFieldInt("trade_rival_no");
        }

        /// <summary>
        /// Reads the backing fields directly rather than the properties. Strings set through the
        /// setters have already passed CheckString, and unset strings are still "" from the
        /// constructor.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_deal_no);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_expire_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_irs_first_begin_date);
            pack.AddValue(_irs_limit_time);
            pack.AddValue(_irs_owner_pay_period);
            pack.AddValue(_irs_owner_rate_period);
            pack.AddValue(_irs_rival_pay_period);
            pack.AddValue(_irs_rival_rate_period);
            pack.AddValue(_market_no);
            pack.AddValue(_next_cal_date);
            pack.AddValue(_notional_principal_balance);
            pack.AddValue(_operator_no);
            // The char values go in as chars, matching the AddFieldChar declarations at the same
            // positions.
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
            // The last two values, total fee and trade rival number, close the row in the same
            // order as the header's last two columns.
            pack.AddValue(_total_fee);
            pack.AddValue(_trade_rival_no);
        }

        /// <summary>
        /// Only the seven strings need explicit values. Without them, an input whose strings were
        /// never set would pack null instead of empty text.
        /// </summary>
        public LSINPUT_银行间交易_利率互换成交确认服务()
        {
            _deal_no = "";
            _irs_limit_time = "";
            _irs_owner_pay_period = "";
            _irs_owner_rate_period = "";
            _irs_rival_pay_period = "";
            _irs_rival_rate_period = "";
            _remark = "";
        }
    }

    /// <summary>
    /// 对应服务：利率互换成交确认服务，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间交易_利率互换成交确认服务 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        /// <summary>
        /// Two separate result lists are kept, each readonly and created in the constructor.
        /// Callers read them only after Call has unpacked a reply.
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
            // Text assigned here goes through CheckString with the 1024 limit. UnpackRow stores
            // the unpacked text without this check.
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
            // The risk details are kept apart from the deal-confirm results, so a caller reads
            // each list on its own.
            get { return _jy_ointerbank_riskdetail_outparam; }
        }

        /// <summary>
        /// Reads the error fields and both lists by name. Each list comes from its own raw field
        /// and is expanded into the matching readonly list.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_dealconfirm_outparam"), _jy_ointerbank_dealconfirm_outparam);
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_riskdetail_outparam"), _jy_ointerbank_riskdetail_outparam);
        }

        public LSOUTPUT_银行间交易_利率互换成交确认服务()
        {
            // Non-null defaults ensure an output that is never unpacked still gives empty text and
            // two empty lists.
            _error_info = "";
            _jy_ointerbank_dealconfirm_outparam = new List<jy_ointerbank_dealconfirm_outparam>();
            _jy_ointerbank_riskdetail_outparam = new List<jy_ointerbank_riskdetail_outparam>();
        }
    }
}
