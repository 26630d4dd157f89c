/*
 * Holds one row of futures deal fields (contract, market, price, amount, time, serial numbers,
 * fund and operator) and moves it to and from T2 messages. PackRowHeader declares the columns with
 * their types and widths, PackRow then appends the values in exactly that order, and UnpackRow
 * reads each field back by column name. The same ol99ukmDA argument identifies a column in all
 * three methods and in the string setters, so a column must be changed in every one of those
 * places at once. The properties give direct access, and only the three string setters pass values
 * through CheckString with their packed width.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using O.Common.T2;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Derives from LSParamBase, overriding its PackRowHeader, PackRow and UnpackRow and using its
    /// CheckString in the string setters.
    /// </summary>
    public class jy_ojyfuturerealdealqry : LSParamBase
    {
        private int _precontract_id;
        private string _market_name;
        private int _future_kind_id;
        private string _report_code;
        private int _entrust_direction;
        /// <summary>
        /// Deal amount and price are doubles that PackRowHeader declares 20 wide, the amount with 4
        /// decimal places and the price with 12.
        /// </summary>
        private double _deal_amount;
        private double _deal_price;
        private int _multiple;
        /// <summary>
        /// Char fields use a space as their empty value, both here in the constructor and as the
        /// default passed by UnpackRow.
        /// </summary>
        private char _invest_type;
        private int _deal_time;
        private int _entrust_serial_no;
        private int _business_date;
        private int _realdeal_serial_no;
        private char _is_foreignmarket_flag;
        /// <summary>
        /// Packed as a string column of width 3, the narrowest of the three string columns (the
        /// others are 128 and 32).
        /// </summary>
        private string _trade_currency_no;
        private int _strategy_id;
        private int _operator_no;
        private int _fund_id;
        /// <summary>
        /// Gives the three string fields empty strings and the two char fields a space, so a new
        /// row packs without null strings and holds the same defaults UnpackRow passes; numeric
        /// fields stay 0 by language default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojyfuturerealdealqry()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD();
            _market_name = "";
            _report_code = "";
            _invest_type = ' ';
            _is_foreignmarket_flag = ' ';
            _trade_currency_no = "";
        }

        /// <summary>
        /// Declares eighteen columns in a fixed order: ints, strings with maximum widths of 128, 32
        /// and 3, doubles 20 wide, and chars. PackRow adds values with no column name attached, so
        /// it must follow exactly this order and these types, and adding or removing a column here
        /// needs the same change there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17052));
            pack.AddFieldStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1388), 0x80);
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14494));
            pack.AddFieldStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 0x20);
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10104));
            pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1462), 20, 4);
            pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12648), 20, 12);
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4402));
            pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6196));
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12626));
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16972));
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2796));
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12250));
            pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16858));
            pack.AddFieldStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4150), 3);
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16222));
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5182));
            pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x4e));
        }

        /// <summary>
        /// Appends the eighteen values positionally, each matching the column declared at the same
        /// position in PackRowHeader. Swapping two lines or changing a field's type would put a
        /// value under the wrong column or under a column of a different declared type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_precontract_id);
            pack.AddValue(_market_name);
            pack.AddValue(_future_kind_id);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_deal_amount);
            pack.AddValue(_deal_price);
            pack.AddValue(_multiple);
            pack.AddValue(_invest_type);
            pack.AddValue(_deal_time);
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_business_date);
            pack.AddValue(_realdeal_serial_no);
            pack.AddValue(_is_foreignmarket_flag);
            pack.AddValue(_trade_currency_no);
            pack.AddValue(_strategy_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_fund_id);
        }

        /// <summary>
        /// Reads each column by the same ol99ukmDA argument used in PackRowHeader, so unlike
        /// PackRow these reads are tied to names rather than positions. The unpacker is cast to
        /// IT2ResultSet on every line; one that does not implement it throws InvalidCastException
        /// on the first read, before any field changes. Defaults passed are 0, 0.0, an empty string
        /// or a space by type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _precontract_id = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17052), 0);
            _market_name = ((IT2ResultSet) unpack).GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1388), "");
            _future_kind_id = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14494), 0);
            // 0xce equals 206, the argument PackRowHeader uses for this column; likewise below
            // 0x2778 is 10104, 0x1132 is 4402, 0x1834 is 6196, 0x143e is 5182 and 0x4e is 78, all
            // matching the header.
            _report_code = ((IT2ResultSet) unpack).GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0xce), "");
            _entrust_direction = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x2778), 0);
            _deal_amount = ((IT2ResultSet) unpack).GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1462), 0.0);
            _deal_price = ((IT2ResultSet) unpack).GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12648), 0.0);
            _multiple = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x1132), 0);
            _invest_type = ((IT2ResultSet) unpack).GetChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x1834), ' ');
            _deal_time = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12626), 0);
            _entrust_serial_no = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16972), 0);
            _business_date = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2796), 0);
            _realdeal_serial_no = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12250), 0);
            _is_foreignmarket_flag = ((IT2ResultSet) unpack).GetChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16858), ' ');
            _trade_currency_no = ((IT2ResultSet) unpack).GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4150), "");
            _strategy_id = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16222), 0);
            _operator_no = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x143e), 0);
            _fund_id = ((IT2ResultSet) unpack).GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78), 0);
        }

        public int PrecontractId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _precontract_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _precontract_id = value;
            }
        }

        public string MarketName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _market_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString receives value by ref together with this column's argument and its
                // packed width of 128, so value may be replaced before it is stored; the argument
                // 1388 must stay the same as in PackRowHeader and UnpackRow.
                CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1388), 0x80);
                _market_name = value;
            }
        }

        public int FutureKindId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _future_kind_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _future_kind_id = value;
            }
        }

        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _report_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Checked against width 32, the width PackRowHeader declares for this column; 0xce
                // is the same 206 used in the header.
                CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0xce), 0x20);
                _report_code = value;
            }
        }

        /// <summary>
        /// Numeric and char setters such as this one store the value without any check, so any int
        /// reaches PackRow unchanged.
        /// </summary>
        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _entrust_direction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _entrust_direction = value;
            }
        }

        /// <summary>
        /// The setter keeps full double precision; the 4 decimal places appear only in the column
        /// declared by PackRowHeader.
        /// </summary>
        public double DealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deal_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _deal_amount = value;
            }
        }

        /// <summary>
        /// Like DealAmount, stored as given; the header declares this column with 12 decimal
        /// places.
        /// </summary>
        public double DealPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deal_price;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _deal_price = value;
            }
        }

        public int Multiple
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _multiple;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _multiple = value;
            }
        }

        /// <summary>
        /// Any char is accepted here, including values other than the space the constructor and
        /// UnpackRow use as default.
        /// </summary>
        public char InvestType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _invest_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _invest_type = value;
            }
        }

        public int DealTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deal_time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _deal_time = value;
            }
        }

        public int EntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _entrust_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _entrust_serial_no = value;
            }
        }

        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _business_date;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _business_date = value;
            }
        }

        public int RealdealSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _realdeal_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _realdeal_serial_no = value;
            }
        }

        /// <summary>
        /// Accepts any char; the constructor and UnpackRow default this flag to a space.
        /// </summary>
        public char IsForeignmarketFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _is_foreignmarket_flag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _is_foreignmarket_flag = value;
            }
        }

        public string TradeCurrencyNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _trade_currency_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Checked against width 3 with the same argument 4150 used for this column in
                // PackRowHeader and UnpackRow; like the other string setters, the possibly changed
                // value is what gets stored.
                CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4150), 3);
                _trade_currency_no = value;
            }
        }

        public int StrategyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _strategy_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _strategy_id = value;
            }
        }

        public int OperatorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _operator_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _operator_no = value;
            }
        }

        /// <summary>
        /// Last of the eighteen columns in both PackRowHeader and PackRow; a field added after it
        /// needs a header entry, a PackRow value, an UnpackRow read and a property, all using one
        /// ol99ukmDA argument.
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
    }
}
