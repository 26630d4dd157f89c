/*
 * Carries one simulated-trading strategy row between C# properties and a T2 pack; its fifteen
 * fields cover amount, timing, price and limit settings. PackRowHeader declares each field's name
 * and type, PackRow appends the values by position in the same order, and UnpackRow reads them
 * back by name, with a fallback for missing ones. Only the two time strings go through CheckString
 * in their setters; every other property stores its value as given. The constructor seeds the
 * strings and the six chars with the same fallbacks UnpackRow uses, so an untouched row packs what
 * an empty reply unpacks to.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One simulated-trading (模拟盘) strategy parameter row of a Shanghai/Shenzhen advice: amount
    /// mode, offsets, time window, price mode and limits.
    /// </summary>
    public class jy_oadvise_strategyparam : LSParamBase
    {
        /// <summary>
        /// Each field mirrors one wire name. The property names are the PascalCase forms, and the
        /// lowercase header strings are the names UnpackRow looks up.
        /// </summary>
        private char _entrust_amount_mode;
        private double _each_entrust_amount;
        private char _entrust_amount_offset_mode;
        private double _entrust_amount_offset;
        /// <summary>
        /// The start and end times are kept as strings of up to 32, as declared in the header. This
        /// class never compares the start time with the end time.
        /// </summary>
        private string _scheme_start_time;
        private string _scheme_end_time;
        /// <summary>
        /// The scan interval and the auto-withdraw time are plain ints whose unit is not set here.
        /// 0 is both the C# default and the unpack fallback, so a missing field and an explicit 0
        /// cannot be told apart.
        /// </summary>
        private int _percycle_interval_time;
        private char _entrust_price_mode;
        private double _entrust_price;
        private double _entrust_price_offset;
        private char _limit_price_type;
        private double _limit_price;
        private char _quote_price_type;
        private char _entrust_price_type;
        private int _withdraw_time;

        /// <summary>
        /// 属性：数量模式
        /// </summary>
        public char EntrustAmountMode
        {
            get { return _entrust_amount_mode; }
            set { _entrust_amount_mode = value; }
        }

        /// <summary>
        /// 属性：每笔数量
        /// </summary>
        public double EachEntrustAmount
        {
            get { return _each_entrust_amount; }
            set { _each_entrust_amount = value; }
        }

        /// <summary>
        /// 属性：数量偏移模式
        /// </summary>
        public char EntrustAmountOffsetMode
        {
            get { return _entrust_amount_offset_mode; }
            set { _entrust_amount_offset_mode = value; }
        }

        /// <summary>
        /// 属性：数量偏移
        /// </summary>
        public double EntrustAmountOffset
        {
            get { return _entrust_amount_offset; }
            set { _entrust_amount_offset = value; }
        }

        /// <summary>
        /// 属性：开始时间
        /// </summary>
        public string SchemeStartTime
        {
            get { return _scheme_start_time; }
            set { CheckString(ref value, "scheme_start_time", 32); _scheme_start_time = value; }
        }

        /// <summary>
        /// 属性：结束时间
        /// </summary>
        public string SchemeEndTime
        {
            get { return _scheme_end_time; }
            set { CheckString(ref value, "scheme_end_time", 32); _scheme_end_time = value; }
        }

        /// <summary>
        /// 属性：扫描间隔
        /// </summary>
        public int PercycleIntervalTime
        {
            get { return _percycle_interval_time; }
            set { _percycle_interval_time = value; }
        }

        /// <summary>
        /// 属性：价格模式
        /// </summary>
        public char EntrustPriceMode
        {
            get { return _entrust_price_mode; }
            set { _entrust_price_mode = value; }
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
        /// 属性：价格增幅
        /// </summary>
        public double EntrustPriceOffset
        {
            get { return _entrust_price_offset; }
            set { _entrust_price_offset = value; }
        }

        /// <summary>
        /// 属性：极限定义
        /// </summary>
        public char LimitPriceType
        {
            get { return _limit_price_type; }
            set { _limit_price_type = value; }
        }

        /// <summary>
        /// 属性：极限价格
        /// </summary>
        public double LimitPrice
        {
            get { return _limit_price; }
            set { _limit_price = value; }
        }

        /// <summary>
        /// 属性：行情价格类型
        /// </summary>
        public char QuotePriceType
        {
            get { return _quote_price_type; }
            set { _quote_price_type = value; }
        }

        /// <summary>
        /// 属性：委托价格类型
        /// </summary>
        public char EntrustPriceType
        {
            get { return _entrust_price_type; }
            set { _entrust_price_type = value; }
        }

        /// <summary>
        /// 属性：自动撤单时间
        /// </summary>
        public int WithdrawTime
        {
            get { return _withdraw_time; }
            set { _withdraw_time = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar("entrust_amount_mode");
            pack.AddFieldDouble("each_entrust_amount", 20, 4);
            pack.AddFieldChar("entrust_amount_offset_mode");
            pack.AddFieldDouble("entrust_amount_offset", 20, 4);
            pack.AddFieldStr("scheme_start_time", 32);
            pack.AddFieldStr("scheme_end_time", 32);
            pack.AddFieldInt("percycle_interval_time");
            pack.AddFieldChar("entrust_price_mode");
            pack.AddFieldDouble("entrust_price", 20, 12);
            // The doubles fall into three groups: the amounts use (20, 4), this offset uses (20,
            // 8) and the prices use (20, 12). When adding a field by copying a line, take the pair
            // from a field of the same kind.
            pack.AddFieldDouble("entrust_price_offset", 20, 8);
            pack.AddFieldChar("limit_price_type");
            pack.AddFieldDouble("limit_price", 20, 12);
            pack.AddFieldChar("quote_price_type");
            pack.AddFieldChar("entrust_price_type");
            pack.AddFieldInt("withdraw_time");
        }

        /// <summary>
        /// Values go in strictly by index against the fifteen header entries. Dropping the
        /// scheme_start_time value would move scheme_end_time into the scheme_start_time slot and
        /// leave every later value one place early.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_entrust_amount_mode);
            pack.AddValue(_each_entrust_amount);
            pack.AddValue(_entrust_amount_offset_mode);
            pack.AddValue(_entrust_amount_offset);
            pack.AddValue(_scheme_start_time);
            pack.AddValue(_scheme_end_time);
            pack.AddValue(_percycle_interval_time);
            pack.AddValue(_entrust_price_mode);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_price_offset);
            pack.AddValue(_limit_price_type);
            pack.AddValue(_limit_price);
            pack.AddValue(_quote_price_type);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_withdraw_time);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each char falls back to a space rather than '\0', which matches what the constructor
            // sets.
            _entrust_amount_mode = unpack.GetChar("entrust_amount_mode", ' ');
            _each_entrust_amount = unpack.GetDouble("each_entrust_amount", 0);
            _entrust_amount_offset_mode = unpack.GetChar("entrust_amount_offset_mode", ' ');
            _entrust_amount_offset = unpack.GetDouble("entrust_amount_offset", 0);
            // Reply strings are stored directly, so the 32-character CheckString that the setters
            // apply is not applied to values read here.
            _scheme_start_time = unpack.GetStr("scheme_start_time", "");
            _scheme_end_time = unpack.GetStr("scheme_end_time", "");
            _percycle_interval_time = unpack.GetInt("percycle_interval_time", 0);
            _entrust_price_mode = unpack.GetChar("entrust_price_mode", ' ');
            _entrust_price = unpack.GetDouble("entrust_price", 0);
            _entrust_price_offset = unpack.GetDouble("entrust_price_offset", 0);
            _limit_price_type = unpack.GetChar("limit_price_type", ' ');
            _limit_price = unpack.GetDouble("limit_price", 0);
            _quote_price_type = unpack.GetChar("quote_price_type", ' ');
            _entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
            _withdraw_time = unpack.GetInt("withdraw_time", 0);
        }

        /// <summary>
        /// This seeds six chars and two strings; the five doubles and two ints keep C#'s 0. Leaving
        /// a char out of this list would make it '\0' instead of the space that a missing field
        /// unpacks to.
        /// </summary>
        public jy_oadvise_strategyparam()
        {
            _entrust_amount_mode = ' ';
            _entrust_amount_offset_mode = ' ';
            _scheme_start_time = "";
            _scheme_end_time = "";
            _entrust_price_mode = ' ';
            _limit_price_type = ' ';
            _quote_price_type = ' ';
            _entrust_price_type = ' ';
        }
    }
}
