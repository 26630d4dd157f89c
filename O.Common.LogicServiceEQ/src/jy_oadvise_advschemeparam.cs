/*
 * Carries one real-trading scheme row to and from a T2 pack. PackRowHeader names and types eight
 * fields, PackRow adds the values by position in that same order, and UnpackRow reads them by
 * name, with a default for any field that is absent. The constructor sets the string and both
 * chars to those same defaults, so a row that was never set packs the values an empty reply would
 * yield.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One real-trading (实盘) scheme parameter row of a Shanghai/Shenzhen advice: the stock, trigger
    /// price and amount, and the algorithmic order price.
    /// </summary>
    public class jy_oadvise_advschemeparam : LSParamBase
    {
        private char _adv_type;
        private int _market_no;
        private string _report_code;
        private double _trigger_price;
        private double _entrust_amount;
        private char _algo_entrust_price_type;
        private double _entrust_price;
        private int _algo_entrust_price_interval;

        /// <summary>
        /// 属性：建议方法
        /// </summary>
        public char AdvType
        {
            get { return _adv_type; }
            set { _adv_type = value; }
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
        /// 属性：申报代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // CheckString gets the value by ref with the limit 32, which matches the width in
            // AddFieldStr("report_code", 32). The two numbers are meant to stay equal.
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：触发价格
        /// </summary>
        public double TriggerPrice
        {
            get { return _trigger_price; }
            set { _trigger_price = value; }
        }

        /// <summary>
        /// 属性：委托数量
        /// </summary>
        public double EntrustAmount
        {
            get { return _entrust_amount; }
            set { _entrust_amount = value; }
        }

        /// <summary>
        /// 属性：算法委托价格类型
        /// </summary>
        public char AlgoEntrustPriceType
        {
            get { return _algo_entrust_price_type; }
            set { _algo_entrust_price_type = value; }
        }

        /// <summary>
        /// 属性：委托价格
        /// </summary>
        public double EntrustPrice
        {
            get { return _entrust_price; }
            set { _entrust_price = value; }
        }

        /// <summary>
        /// 属性：算法委托价差
        /// </summary>
        public int AlgoEntrustPriceInterval
        {
            get { return _algo_entrust_price_interval; }
            set { _algo_entrust_price_interval = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar("adv_type");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            // Each double carries two numbers after its name. Both prices here use 20 and 12,
            // while entrust_amount uses 20 and 4, so a price and an amount of the same value are
            // declared differently.
            pack.AddFieldDouble("trigger_price", 20, 12);
            pack.AddFieldDouble("entrust_amount", 20, 4);
            pack.AddFieldChar("algo_entrust_price_type");
            pack.AddFieldDouble("entrust_price", 20, 12);
            pack.AddFieldInt("algo_entrust_price_interval");
        }

        /// <summary>
        /// AddValue carries no field name, so each value takes the slot of the header entry at the
        /// same index. Swapping trigger_price and entrust_amount here would send each double under
        /// the other's name, with no type clash to reveal it.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_adv_type);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_trigger_price);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_algo_entrust_price_type);
            pack.AddValue(_entrust_price);
            pack.AddValue(_algo_entrust_price_interval);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _adv_type = unpack.GetChar("adv_type", ' ');
            _market_no = unpack.GetInt("market_no", 0);
            // Unlike the setter, this assignment bypasses CheckString, so a report code read from
            // a reply is stored as received.
            _report_code = unpack.GetStr("report_code", "");
            _trigger_price = unpack.GetDouble("trigger_price", 0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
            _algo_entrust_price_type = unpack.GetChar("algo_entrust_price_type", ' ');
            _entrust_price = unpack.GetDouble("entrust_price", 0);
            _algo_entrust_price_interval = unpack.GetInt("algo_entrust_price_interval", 0);
        }

        public jy_oadvise_advschemeparam()
        {
            // Without these assignments, the two chars would hold '\0' and the string would hold
            // null, and PackRow would pass those values to AddValue.
            _adv_type = ' ';
            _report_code = "";
            _algo_entrust_price_type = ' ';
        }
    }
}
