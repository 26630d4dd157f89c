using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// Whether a coupon falls between the first and the expiry settlement dates ('1') and the days from the last such coupon date to the expiry settlement.
    /// </summary>
    public class LS_基础信息_最近付息日至到期交割日天数 : LogicServiceBase<LSINPUT_基础信息_最近付息日至到期交割日天数, LSOUTPUT_基础信息_最近付息日至到期交割日天数>
    {
        public LS_基础信息_最近付息日至到期交割日天数()
        {
            Info.FunctionId = 1990012;
            Info.Name = "最近付息日至到期交割日天数";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_基础信息_最近付息日至到期交割日天数 Call(LSINPUT_基础信息_最近付息日至到期交割日天数 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：最近付息日至到期交割日天数，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_最近付息日至到期交割日天数 : LSParamBase
    {
        private string _report_code;
        private int _market_no;
        private int _first_settle_date;
        private int _expire_settle_date;

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get {return _report_code;}
            set { CheckString(ref value, "report_code", 32);  _report_code = value;}
        }

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get {return _market_no;}
            set {_market_no = value;}
        }

        /// <summary>
        /// 属性：首次交割日
        /// </summary>
        public int FirstSettleDate
        {
            get {return _first_settle_date;}
            set {_first_settle_date = value;}
        }

        /// <summary>
        /// 属性：到期交割日
        /// </summary>
        public int ExpireSettleDate
        {
            get {return _expire_settle_date;}
            set {_expire_settle_date = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("first_settle_date");
            pack.AddFieldInt("expire_settle_date");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_first_settle_date);
            pack.AddValue(_expire_settle_date);
        }

        public LSINPUT_基础信息_最近付息日至到期交割日天数()
        {
            _report_code = "";
        }
    }

    /// <summary>
    /// 对应服务：最近付息日至到期交割日天数，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_最近付息日至到期交割日天数 : LSParamBase
    {
        private char _payment_flag;
        private int _day_count;

        /// <summary>
        /// 属性：付息标志
        /// </summary>
        public char PaymentFlag
        {
            get {return _payment_flag;}
            set {_payment_flag = value;}
        }

        /// <summary>
        /// 属性：天数
        /// </summary>
        public int DayCount
        {
            get {return _day_count;}
            set {_day_count = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _payment_flag = unpack.GetChar("payment_flag");
            _day_count = unpack.GetInt("day_count");
        }
    }
}
