using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The start (最近起息日) and end (下一付息日) of the bond's interest period that holds the business date; 0 when none is on record.
    /// </summary>
    public class LS_基础信息_债券付息周期表最近起息日获取 : LogicServiceBase<LSINPUT_基础信息_债券付息周期表最近起息日获取, LSOUTPUT_基础信息_债券付息周期表最近起息日获取>
    {
        public LS_基础信息_债券付息周期表最近起息日获取()
        {
            Info.FunctionId = 1990008;
            Info.Name = "债券付息周期表最近起息日获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_基础信息_债券付息周期表最近起息日获取 Call(LSINPUT_基础信息_债券付息周期表最近起息日获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：债券付息周期表最近起息日获取，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_债券付息周期表最近起息日获取 : LSParamBase
    {
        private string _report_code;
        private int _market_no;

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
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("market_no");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
        }

        public LSINPUT_基础信息_债券付息周期表最近起息日获取()
        {
            _report_code = "";
        }
    }

    /// <summary>
    /// 对应服务：债券付息周期表最近起息日获取，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_债券付息周期表最近起息日获取 : LSParamBase
    {
        private int _value_date;
        private int _nextpayment_date;

        /// <summary>
        /// 属性：最近起息日
        /// </summary>
        public int ValueDate
        {
            get {return _value_date;}
            set {_value_date = value;}
        }

        /// <summary>
        /// 属性：下一付息日
        /// </summary>
        public int NextpaymentDate
        {
            get {return _nextpayment_date;}
            set {_nextpayment_date = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _value_date = unpack.GetInt("value_date");
            _nextpayment_date = unpack.GetInt("nextpayment_date");
        }
    }
}
