using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The first trade day of a market on or after DayCount calendar days from BusinessDate.
    /// </summary>
    public class LS_系统类_N天后首个交易日获取 : LogicServiceBase<LSINPUT_系统类_N天后首个交易日获取, LSOUTPUT_系统类_N天后首个交易日获取>
    {
        public LS_系统类_N天后首个交易日获取()
        {
            Info.FunctionId = 1990019;
            Info.Name = "N天后首个交易日获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_系统类_N天后首个交易日获取 Call(LSINPUT_系统类_N天后首个交易日获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：N天后首个交易日获取，输入参数。
    /// </summary>
    public class LSINPUT_系统类_N天后首个交易日获取 : LSParamBase
    {
        private int _market_no;
        private int _business_date;
        private int _day_count;

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get {return _market_no;}
            set {_market_no = value;}
        }

        /// <summary>
        /// 属性：业务日期
        /// </summary>
        public int BusinessDate
        {
            get {return _business_date;}
            set {_business_date = value;}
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
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("day_count");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_market_no);
            pack.AddValue(_business_date);
            pack.AddValue(_day_count);
        }
    }

    /// <summary>
    /// 对应服务：N天后首个交易日获取，输出参数。
    /// </summary>
    public class LSOUTPUT_系统类_N天后首个交易日获取 : LSParamBase
    {
        private int _trade_date;

        /// <summary>
        /// 属性：交易日
        /// </summary>
        public int TradeDate
        {
            get {return _trade_date;}
            set {_trade_date = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _trade_date = unpack.GetInt("trade_date");
        }
    }
}
