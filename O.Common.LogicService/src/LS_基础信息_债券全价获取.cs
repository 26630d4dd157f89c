using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// A bond's full price (per 100 face) on a settlement date at a given yield.
    /// </summary>
    public class LS_基础信息_债券全价获取 : LogicServiceBase<LSINPUT_基础信息_债券全价获取, LSOUTPUT_基础信息_债券全价获取>
    {
        public LS_基础信息_债券全价获取()
        {
            Info.FunctionId = 1990009;
            Info.Name = "债券全价获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_基础信息_债券全价获取 Call(LSINPUT_基础信息_债券全价获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：债券全价获取，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_债券全价获取 : LSParamBase
    {
        private string _report_code;
        private int _market_no;
        private int _liquidate_date;
        private double _mature_yield;
        private char _yield_rate_type;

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
        /// 属性：清算日期
        /// </summary>
        public int LiquidateDate
        {
            get {return _liquidate_date;}
            set {_liquidate_date = value;}
        }

        /// <summary>
        /// 属性：到期收益率
        /// </summary>
        public double MatureYield
        {
            get {return _mature_yield;}
            set {_mature_yield = value;}
        }

        /// <summary>
        /// 属性：收益率类型
        /// </summary>
        public char YieldRateType
        {
            get {return _yield_rate_type;}
            set {_yield_rate_type = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("liquidate_date");
            pack.AddFieldDouble("mature_yield", 18, 8);
            pack.AddFieldChar("yield_rate_type");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_liquidate_date);
            pack.AddValue(_mature_yield);
            pack.AddValue(_yield_rate_type);
        }

        public LSINPUT_基础信息_债券全价获取()
        {
            _report_code = "";
        }
    }

    /// <summary>
    /// 对应服务：债券全价获取，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_债券全价获取 : LSParamBase
    {
        private double _full_price;

        /// <summary>
        /// 属性：全价
        /// </summary>
        public double FullPrice
        {
            get {return _full_price;}
            set {_full_price = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _full_price = unpack.GetDouble("full_price");
        }
    }
}
