using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// A bond's Macaulay duration (麦氏久期, in years) on the business date.
    /// </summary>
    public class LS_基础信息_麦氏久期获取 : LogicServiceBase<LSINPUT_基础信息_麦氏久期获取, LSOUTPUT_基础信息_麦氏久期获取>
    {
        public LS_基础信息_麦氏久期获取()
        {
            Info.FunctionId = 1990015;
            Info.Name = "麦氏久期获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_基础信息_麦氏久期获取 Call(LSINPUT_基础信息_麦氏久期获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：麦氏久期获取，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_麦氏久期获取 : LSParamBase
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

        public LSINPUT_基础信息_麦氏久期获取()
        {
            _report_code = "";
        }
    }

    /// <summary>
    /// 对应服务：麦氏久期获取，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_麦氏久期获取 : LSParamBase
    {
        private double _ms_maturity;

        /// <summary>
        /// 属性：麦氏久期
        /// </summary>
        public double MsMaturity
        {
            get {return _ms_maturity;}
            set {_ms_maturity = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ms_maturity = unpack.GetDouble("ms_maturity");
        }
    }
}
