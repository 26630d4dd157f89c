/*
 * Carries one row of 25 bond-detail values and moves it to and from a T2 packet through the
 * LSParamBase pack hooks. PackRowHeader declares each column's name, type and string width.
 * PackRow then appends the values by position, so its order must match the header exactly.
 * UnpackRow reads each value back by column name, so it does not depend on column order. String
 * setters pass their value through CheckString with the same width the header declares; numeric
 * setters assign directly.
 */
using HSUCF.Communication;
using O.Common.Public;
using O.Common.Public.DataType;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Each private field maps one-to-one to a packet column of the same snake_case name. The
    /// fields are declared in the same order that PackRowHeader and PackRow use, which makes a
    /// misaligned column easy to spot.
    /// </summary>
    public class cx_ofixedfundbonddetail : LSParamBase
    {
        int _fund_id;
        string _fund_name;
        string _report_code;
        string _stock_name;
        double _current_amount;
        double _bond_face_rate;
        string _outer_appraise;
        string _issuer_name;
        string _org_name;
        /// <summary>
        /// Both date fields are plain ints with no check in their setters. They are packed with
        /// AddFieldInt and read back with a fallback of 0, so a missing date comes back as 0.
        /// </summary>
        int _nextpayment_date;
        int _maturity_date;
        /// <summary>
        /// The remaining term is kept as display text up to 64 characters, not as a number, so it
        /// cannot be used in arithmetic alongside the date fields.
        /// </summary>
        string _left_term_str;
        double _maturity_adjust;
        double _buy_yield_rate;
        double _buy_net_price;
        double _buy_full_price;
        double _yield_rate;
        double _net_price;
        double _full_price;
        double _net_price_floating_profit;
        double _full_price_floating_profit;
        double _bond_asset;
        double _impawn_rate;
        double _can_mortgage_amount;
        double _stock_position_ratio;
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        public string FundName
        {
            get { return _fund_name; }
            // CheckString receives the value by ref, so it may replace it before the assignment.
            // The field-name string and the limit 256 identify the field and mirror the width
            // passed to AddFieldStr in PackRowHeader.
            set
            {
                CheckString(ref value, "_fund_name", 256);
                _fund_name = value;
            }
        }
        public string ReportCode
        {
            get { return _report_code; }
            set
            {
                CheckString(ref value, "_report_code", 32);
                _report_code = value;
            }
        }
        public string StockName
        {
            get { return _stock_name; }
            set
            {
                CheckString(ref value, "_stock_name", 128);
                _stock_name = value;
            }
        }
        public double CurrentAmount
        {
            get { return _current_amount; }
            set { _current_amount = value; }
        }
        public double BondFaceRate
        {
            get { return _bond_face_rate; }
            set { _bond_face_rate = value; }
        }
        public string OuterAppraise
        {
            get { return _outer_appraise; }
            set
            {
                // A limit of 3 is the narrowest string column in this row, and it matches the
                // outer_appraise width in PackRowHeader.
                CheckString(ref value, "_outer_appraise", 3);
                _outer_appraise = value;
            }
        }
        public string IssuerName
        {
            get { return _issuer_name; }
            set
            {
                CheckString(ref value, "_issuer_name", 128);
                _issuer_name = value;
            }
        }
        public string OrgName
        {
            get { return _org_name; }
            set
            {
                CheckString(ref value, "_org_name", 128);
                _org_name = value;
            }
        }
        public int NextpaymentDate
        {
            get { return _nextpayment_date; }
            set { _nextpayment_date = value; }
        }
        public int MaturityDate
        {
            get { return _maturity_date; }
            set { _maturity_date = value; }
        }
        public string LeftTermStr
        {
            get { return _left_term_str; }
            set
            {
                CheckString(ref value, "_left_term_str", 64);
                _left_term_str = value;
            }
        }
        public double MaturityAdjust
        {
            get { return _maturity_adjust; }
            set { _maturity_adjust = value; }
        }
        public double BuyYieldRate
        {
            get { return _buy_yield_rate; }
            set { _buy_yield_rate = value; }
        }
        public double BuyNetPrice
        {
            get { return _buy_net_price; }
            set { _buy_net_price = value; }
        }
        public double BuyFullPrice
        {
            get { return _buy_full_price; }
            set { _buy_full_price = value; }
        }
        public double YieldRate
        {
            get { return _yield_rate; }
            set { _yield_rate = value; }
        }
        public double NetPrice
        {
            get { return _net_price; }
            set { _net_price = value; }
        }
        public double FullPrice
        {
            get { return _full_price; }
            set { _full_price = value; }
        }
        public double NetPriceFloatingProfit
        {
            get { return _net_price_floating_profit; }
            set { _net_price_floating_profit = value; }
        }
        public double FullPriceFloatingProfit
        {
            get { return _full_price_floating_profit; }
            set { _full_price_floating_profit = value; }
        }
        public double BondAsset
        {
            get { return _bond_asset; }
            set { _bond_asset = value; }
        }
        public double ImpawnRate
        {
            get { return _impawn_rate; }
            set { _impawn_rate = value; }
        }
        public double CanMortgageAmount
        {
            get { return _can_mortgage_amount; }
            set { _can_mortgage_amount = value; }
        }
        public double StockPositionRatio
        {
            get { return _stock_position_ratio; }
            set { _stock_position_ratio = value; }
        }
        /// <summary>
        /// The header defines the column layout that PackRow's positional values fill. Adding,
        /// removing or reordering a field here needs the same change in PackRow, UnpackRow, the
        /// fields and the properties. Each string width here must also match the CheckString limit
        /// in that property's setter, or the two checks disagree.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // Integer columns are declared with a name only, while string and double columns also
            // take size arguments.
            pack.AddFieldInt("fund_id");
            pack.AddFieldStr("fund_name", 256);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldDouble("current_amount", 20, 4);		//浮点
            pack.AddFieldDouble("bond_face_rate", 15, 8);		//浮点
            pack.AddFieldStr("outer_appraise", 3);
            pack.AddFieldStr("issuer_name", 128);
            pack.AddFieldStr("org_name", 128);
            pack.AddFieldInt("nextpayment_date");
            pack.AddFieldInt("maturity_date");
            pack.AddFieldStr("left_term_str", 64);
            // maturity_adjust uses the widest numeric declaration in the row, 22 and 12. The price
            // columns use 20 and 12, rates and ratios use 15 and 8, and money-like amounts use 18
            // and 2.
            pack.AddFieldDouble("maturity_adjust", 22, 12);		//浮点
            pack.AddFieldDouble("buy_yield_rate", 15, 8);		//浮点
            pack.AddFieldDouble("buy_net_price", 20, 12);		//浮点
            pack.AddFieldDouble("buy_full_price", 20, 12);		//浮点
            pack.AddFieldDouble("yield_rate", 15, 8);		//浮点
            pack.AddFieldDouble("net_price", 20, 12);		//浮点
            pack.AddFieldDouble("full_price", 20, 12);		//浮点
            pack.AddFieldDouble("net_price_floating_profit", 18, 2);		//浮点
            pack.AddFieldDouble("full_price_floating_profit", 18, 2);		//浮点
            pack.AddFieldDouble("bond_asset", 18, 2);		//浮点
            pack.AddFieldDouble("impawn_rate", 15, 8);		//浮点
            pack.AddFieldDouble("can_mortgage_amount", 20, 4);		//浮点
            pack.AddFieldDouble("stock_position_ratio", 15, 8);		//浮点
        }

        /// <summary>
        /// AddValue takes no column name, so each value lands in the next header column. Swapping
        /// two lines here silently puts data under the wrong column. The casts restate each field's
        /// declared type, keeping the chosen AddValue overload tied to the column type declared in
        /// the header. The fields are read directly, not through the properties.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // The id is packed first because fund_id is the first column declared in
            // PackRowHeader.
            pack.AddValue((int)_fund_id);
            pack.AddValue((string)_fund_name);
            pack.AddValue((string)_report_code);
            pack.AddValue((string)_stock_name);
            // A double column needs a double value at this position. Passing an int or string here
            // would go through a different overload for the same column.
            pack.AddValue((double)_current_amount);
            pack.AddValue((double)_bond_face_rate);
            pack.AddValue((string)_outer_appraise);
            pack.AddValue((string)_issuer_name);
            pack.AddValue((string)_org_name);
            pack.AddValue((int)_nextpayment_date);
            pack.AddValue((int)_maturity_date);
            pack.AddValue((string)_left_term_str);
            pack.AddValue((double)_maturity_adjust);
            pack.AddValue((double)_buy_yield_rate);
            pack.AddValue((double)_buy_net_price);
            pack.AddValue((double)_buy_full_price);
            pack.AddValue((double)_yield_rate);
            pack.AddValue((double)_net_price);
            pack.AddValue((double)_full_price);
            pack.AddValue((double)_net_price_floating_profit);
            pack.AddValue((double)_full_price_floating_profit);
            pack.AddValue((double)_bond_asset);
            pack.AddValue((double)_impawn_rate);
            pack.AddValue((double)_can_mortgage_amount);
            pack.AddValue((double)_stock_position_ratio);
        }

        /// <summary>
        /// Values are looked up by column name, so their order here does not matter. A value
        /// missing from the packet falls back to the second argument: 0 for numbers and an empty
        /// string for text. Assigning the fields directly skips the CheckString calls in the
        /// setters, so unpacked strings are stored as the unpacker returns them.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The fallback of 0 is the same value an unset int field already holds, so a missing
            // id reads the same as a new row.
            _fund_id = unpack.GetInt("fund_id",0);
            _fund_name = unpack.GetStr("fund_name","");
            _report_code = unpack.GetStr("report_code","");
            _stock_name = unpack.GetStr("stock_name","");
            _current_amount = unpack.GetDouble("current_amount",0);
            _bond_face_rate = unpack.GetDouble("bond_face_rate",0);
            _outer_appraise = unpack.GetStr("outer_appraise","");
            _issuer_name = unpack.GetStr("issuer_name","");
            _org_name = unpack.GetStr("org_name","");
            _nextpayment_date = unpack.GetInt("nextpayment_date",0);
            _maturity_date = unpack.GetInt("maturity_date",0);
            _left_term_str = unpack.GetStr("left_term_str","");
            // The double reads pass an integer 0 as the fallback, which C# converts to 0.0 for the
            // double parameter.
            _maturity_adjust = unpack.GetDouble("maturity_adjust",0);
            _buy_yield_rate = unpack.GetDouble("buy_yield_rate",0);
            _buy_net_price = unpack.GetDouble("buy_net_price",0);
            _buy_full_price = unpack.GetDouble("buy_full_price",0);
            _yield_rate = unpack.GetDouble("yield_rate",0);
            _net_price = unpack.GetDouble("net_price",0);
            _full_price = unpack.GetDouble("full_price",0);
            _net_price_floating_profit = unpack.GetDouble("net_price_floating_profit",0);
            _full_price_floating_profit = unpack.GetDouble("full_price_floating_profit",0);
            _bond_asset = unpack.GetDouble("bond_asset",0);
            _impawn_rate = unpack.GetDouble("impawn_rate",0);
            _can_mortgage_amount = unpack.GetDouble("can_mortgage_amount",0);
            _stock_position_ratio = unpack.GetDouble("stock_position_ratio",0);
        }

        /// <summary>
        /// Only the seven string fields need setting here, because int and double fields already
        /// start at 0. Starting them at "" means a newly built row packs empty strings rather than
        /// null. It also matches the "" fallback that UnpackRow uses.
        /// </summary>
        public cx_ofixedfundbonddetail()
        {
            _fund_name = "";
            _report_code = "";
            _stock_name = "";
            _outer_appraise = "";
            _issuer_name = "";
            _org_name = "";
            _left_term_str = "";
        }

	}
}
