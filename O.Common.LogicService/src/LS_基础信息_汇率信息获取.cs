/*
 * Fetches exchange-rate quotes for one rate set and currency pair. The service class configures
 * function 1990013 to send a single row and accept several. The input class describes that row in
 * PackRowHeader and fills it in PackRow. Each reply row becomes one output object, whose five
 * prices UnpackRow reads by field name.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The exchange-rate quotes of a rate set from one currency to another, one reply row a quote.
    /// </summary>
    public class LS_基础信息_汇率信息获取 : LogicServiceBase<LSINPUT_基础信息_汇率信息获取, LSOUTPUT_基础信息_汇率信息获取>
    {
        public LS_基础信息_汇率信息获取()
        {
            Info.FunctionId = 1990013;
            Info.Name = "汇率信息获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // The reply is declared multi-row to match Call, which returns the list as it comes
            // instead of taking element [0] as the single-row services in this namespace do.
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Every reply row, one output each.
        /// </summary>
        public List<LSOUTPUT_基础信息_汇率信息获取> Call(LSINPUT_基础信息_汇率信息获取 input, int companyId = -1)
        {
            // No element is indexed here, so a reply with no rows is not an error at this point,
            // and callers must handle an empty list.
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：汇率信息获取，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_汇率信息获取 : LSParamBase
    {
        private int _exrate_set_no;
        private string _source_currency_no;
        private string _target_currency_no;

        /// <summary>
        /// 属性：汇率套序号
        /// </summary>
        public int ExrateSetNo
        {
            get {return _exrate_set_no;}
            set {_exrate_set_no = value;}
        }

        /// <summary>
        /// 属性：源币种
        /// </summary>
        public string SourceCurrencyNo
        {
            get {return _source_currency_no;}
            // The value goes through CheckString with the wire field name and the width 16, which
            // PackRowHeader also declares; keep the two widths equal if either changes.
            set { CheckString(ref value, "source_currency_no", 16);  _source_currency_no = value;}
        }

        /// <summary>
        /// 属性：目标币种
        /// </summary>
        public string TargetCurrencyNo
        {
            get {return _target_currency_no;}
            set { CheckString(ref value, "target_currency_no", 16);  _target_currency_no = value;}
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("exrate_set_no");
            pack.AddFieldStr("source_currency_no", 16);
            pack.AddFieldStr("target_currency_no", 16);
        }

        /// <summary>
        /// AddValue carries no names, so this order must follow PackRowHeader exactly: the int set
        /// number, then source, then target. Swapping one side only would put a currency code under
        /// exrate_set_no.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_exrate_set_no);
            pack.AddValue(_source_currency_no);
            pack.AddValue(_target_currency_no);
        }

        /// <summary>
        /// Both codes start as empty strings, so PackRow has a string to pack even when a setter
        /// was never called; the set number stays at 0.
        /// </summary>
        public LSINPUT_基础信息_汇率信息获取()
        {
            _source_currency_no = "";
            _target_currency_no = "";
        }
    }

    /// <summary>
    /// 对应服务：汇率信息获取，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_汇率信息获取 : LSParamBase
    {
        private double _exchange_unit_amount;
        private double _direct_exchange_price;
        private double _mid_price;
        private double _bid_price_currency;
        private double _ask_price;

        /// <summary>
        /// 属性：兑换单位
        /// </summary>
        public double ExchangeUnitAmount
        {
            get {return _exchange_unit_amount;}
            set {_exchange_unit_amount = value;}
        }

        /// <summary>
        /// 属性：直接汇率
        /// </summary>
        public double DirectExchangePrice
        {
            get {return _direct_exchange_price;}
            set {_direct_exchange_price = value;}
        }

        /// <summary>
        /// 属性：中间价
        /// </summary>
        public double MidPrice
        {
            get {return _mid_price;}
            set {_mid_price = value;}
        }

        /// <summary>
        /// 属性：买入价
        /// </summary>
        public double BidPriceCurrency
        {
            get {return _bid_price_currency;}
            set {_bid_price_currency = value;}
        }

        /// <summary>
        /// 属性：卖出价
        /// </summary>
        public double AskPrice
        {
            get {return _ask_price;}
            set {_ask_price = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _exchange_unit_amount = unpack.GetDouble("exchange_unit_amount");
            _direct_exchange_price = unpack.GetDouble("direct_exchange_price");
            _mid_price = unpack.GetDouble("mid_price");
            _bid_price_currency = unpack.GetDouble("bid_price_currency");
            _ask_price = unpack.GetDouble("ask_price");
        }
    }
}
