/*
 * Defines three result-row types for query responses and converts each row to and from a T2
 * message. Each class holds one kind of row: a market center, a spot holding, or a margin change
 * record. Each class derives from LSParamBase and overrides three hooks. PackRowHeader declares
 * the column names and types. PackRow appends one row's values in the same column order. UnpackRow
 * reads a row back by column name. Column names are looked up from MessageMap by numeric key, and
 * one key serves the header, UnpackRow and the matching string setter's CheckString call.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.LS;
using O.Common.LogicService;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期货现货市场信息查询应答结果集
    /// </summary>
    public class jy_ofutspot_outfuturemarketqryres : LSParamBase  
    {
        /// <summary>
        /// Plain int with no check in its setter. It is packed as an int column under map key 54,
        /// the same key the other two classes use for their company id.
        /// </summary>
        private int _company_id;
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }
        private int _center_id;
        public int CenterId
        {
            get
            {
                return _center_id;
            }
            set
            {
                _center_id = value;
            }
        }
        /// <summary>
        /// 交易中心名称
        /// len:64
        /// </summary>
        private string _center_name;
        /// <summary>
        /// The setter passes value by ref to CheckString, along with the column name from key 15410
        /// and the limit 64. PackRowHeader declares the same length for this column, so keep the
        /// two 64s equal when changing either. Whatever value holds after CheckString returns is
        /// what gets stored.
        /// </summary>
        public string CenterName
        {
            get
            {
                return _center_name;
            }
            set
            {
                CheckString(ref value, O.Common.T2.Message.MessageMap.GetValueStr(15410), 64);
                _center_name = value;
            }
        }
        /// <summary>
        /// 交易币种
        /// len:3
        /// </summary>
        private string _settle_currency_no;
        /// <summary>
        /// Same pattern with key 15436 and limit 3, which matches the width of 3 declared for this
        /// column in the header.
        /// </summary>
        public string SettleCurrencyNo
        {
            get
            {
                return _settle_currency_no;
            }
            set
            {
                CheckString(ref value, O.Common.T2.Message.MessageMap.GetValueStr(15436), 3);
                _settle_currency_no = value;
            }
        }
        /// <summary>
        /// 备注
        /// len:256
        /// </summary>
        private string _remark;
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                CheckString(ref value, O.Common.T2.Message.MessageMap.GetValueStr(2696), 256);
                _remark = value;
            }
        }

        /// <summary>
        /// Declares five columns in the order PackRow must append values: company id, center id,
        /// center name, settle currency, then remark. Each string width here repeats the limit its
        /// setter passes to CheckString.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(54));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(14718));
            
            pack.AddFieldStr(O.Common.T2.Message.MessageMap.GetValueStr(15410), 64);
            pack.AddFieldStr(O.Common.T2.Message.MessageMap.GetValueStr(15436), 3);
            
            pack.AddFieldStr(O.Common.T2.Message.MessageMap.GetValueStr(2696), 256);
        }
        /// <summary>
        /// Appends values by position, with no column names, so this sequence must match
        /// PackRowHeader exactly. Adding a field to one method but not the other shifts every later
        /// value into the wrong column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_center_id);
            
            pack.AddValue(_center_name);
            pack.AddValue(_settle_currency_no);
            
            pack.AddValue(_remark);
        }
        /// <summary>
        /// Reads each column by name rather than position, so column order in the incoming row does
        /// not matter here. It writes the backing fields directly, bypassing the setters, so
        /// CheckString does not run on unpacked strings. The second argument of each Get call is
        /// the fallback value.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _company_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(54), 0);
            _center_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(14718), 0);
            
            // The "" fallbacks here match what the constructor assigns, so a string field holds ""
            // both on a new instance and after a fallback.
            _center_name = unpack.GetStr(O.Common.T2.Message.MessageMap.GetValueStr(15410), "");
            _settle_currency_no = unpack.GetStr(O.Common.T2.Message.MessageMap.GetValueStr(15436), "");
            
            _remark = unpack.GetStr(O.Common.T2.Message.MessageMap.GetValueStr(2696), "");
        }

        /// <summary>
        /// Only the three strings need explicit values. The two int fields already start at 0,
        /// which is also the fallback UnpackRow passes for them.
        /// </summary>
        public jy_ofutspot_outfuturemarketqryres() :
            base()
        {
            _center_name = "";
            _settle_currency_no = "";
            _remark = "";
        }
                            
    }
    

    /// <summary>
    /// 期货证券现货实时持仓查询应答结果集
    /// </summary>
    public class jy_ofutspot_outfutureunitstockqryres : LSParamBase  
    {
        /// <summary>
        /// Company, fund, asset, combi and center ids are the five leading int columns of a holding
        /// row. None of them is checked on set.
        /// </summary>
        private int _company_id;
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }
        private int _fund_id;
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }
        private int _asset_id;
        public int AssetId
        {
            get
            {
                return _asset_id;
            }
            set
            {
                _asset_id = value;
            }
        }
        private int _combi_id;
        public int CombiId
        {
            get
            {
                return _combi_id;
            }
            set
            {
                _combi_id = value;
            }
        }
        private int _center_id;
        public int CenterId
        {
            get
            {
                return _center_id;
            }
            set
            {
                _center_id = value;
            }
        }
        /// <summary>
        /// 证券或者合约代码
        /// len:32
        /// </summary>
        private string _report_code;
        public string ReportCode
        {
            get
            {
                return _report_code;
            }
            set
            {
                // Key 206 names this column in the header, in UnpackRow and here. The limit 32
                // matches the width declared in PackRowHeader.
                CheckString(ref value, O.Common.T2.Message.MessageMap.GetValueStr(206), 32);
                _report_code = value;
            }
        }
        /// <summary>
        /// 交割品种名称名称
        /// len:128
        /// </summary>
        private string _stock_name;
        public string StockName
        {
            get
            {
                return _stock_name;
            }
            set
            {
                // Limit 128 and key 182 mirror the stock name column declaration in PackRowHeader.
                CheckString(ref value, O.Common.T2.Message.MessageMap.GetValueStr(182), 128);
                _stock_name = value;
            }
        }
        /// <summary>
        /// 持仓方向
        /// </summary>
        private char _position_type;
        /// <summary>
        /// Stored and packed as a single char under key 4422. This class stores the code as given
        /// and does not check it against any set of values.
        /// </summary>
        public char PositionType
        {
            get
            {
                return _position_type;
            }
            set
            {
                _position_type = value;
            }
        }
        /// <summary>
        /// 投资类型
        /// </summary>
        private char _invest_type;
        public char InvestType
        {
            get
            {
                return _invest_type;
            }
            set
            {
                _invest_type = value;
            }
        }
        /// <summary>
        /// 期初持仓
        /// </summary>
        private double _begin_amount;
        /// <summary>
        /// None of the double amounts or the cost is derived from another field or cross-checked in
        /// this class. Any relation between begin, buy, sale, left, close-enable and current
        /// amounts depends on the code that fills the row.
        /// </summary>
        public double BeginAmount
        {
            get
            {
                return _begin_amount;
            }
            set
            {
                _begin_amount = value;
            }
        }
        private double _buy_amount;
        public double BuyAmount
        {
            get
            {
                return _buy_amount;
            }
            set
            {
                _buy_amount = value;
            }
        }
        private double _sale_amount;
        public double SaleAmount
        {
            get
            {
                return _sale_amount;
            }
            set
            {
                _sale_amount = value;
            }
        }
        /// <summary>
        /// 昨日库存
        /// </summary>
        private double _lastday_left_amount;
        public double LastdayLeftAmount
        {
            get
            {
                return _lastday_left_amount;
            }
            set
            {
                _lastday_left_amount = value;
            }
        }
        /// <summary>
        /// 可平数量
        /// </summary>
        private double _close_enable_amount;
        public double CloseEnableAmount
        {
            get
            {
                return _close_enable_amount;
            }
            set
            {
                _close_enable_amount = value;
            }
        }
        /// <summary>
        /// 当前持仓
        /// </summary>
        private double _current_amount;
        public double CurrentAmount
        {
            get
            {
                return _current_amount;
            }
            set
            {
                _current_amount = value;
            }
        }
        /// <summary>
        /// 持仓成本
        /// </summary>
        private double _current_cost;
        public double CurrentCost
        {
            get
            {
                return _current_cost;
            }
            set
            {
                _current_cost = value;
            }
        }
        /// <summary>
        /// 持仓头寸
        /// len:128
        /// </summary>
        private string _position_str;
        public string PositionStr
        {
            get
            {
                return _position_str;
            }
            set
            {
                // The same key 13202 and limit 128 appear for PositionStr in the margin change
                // row, so both classes carry this column with one definition.
                CheckString(ref value, O.Common.T2.Message.MessageMap.GetValueStr(13202), 128);
                _position_str = value;
            }
        }

        /// <summary>
        /// Declares seventeen columns in order: five ints, two strings, two chars, seven doubles,
        /// and a trailing position string. PackRow must follow this exact sequence.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(54));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(78));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(96));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(11926));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(14718));
            
            pack.AddFieldStr(O.Common.T2.Message.MessageMap.GetValueStr(206), 32);
            pack.AddFieldStr(O.Common.T2.Message.MessageMap.GetValueStr(182), 128);
            // Both char columns are declared without a width, unlike the strings. They pair with
            // the _position_type and _invest_type values appended ninth and tenth in PackRow.
            pack.AddFieldChar(O.Common.T2.Message.MessageMap.GetValueStr(4422));
            pack.AddFieldChar(O.Common.T2.Message.MessageMap.GetValueStr(6196));
            // Doubles are declared through the helper ExtendPackMethod.AddFieldDouble, which takes
            // the packer as its first argument and two numbers after the name. The six amount
            // columns all pass 20 and 4.
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(4188), 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(5878), 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(5902), 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(15476), 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(15518), 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(686), 20, 4);
            // Current cost is the only double in this row declared with 18 and 2 rather than 20
            // and 4.
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(2402), 18, 2);
            
            pack.AddFieldStr(O.Common.T2.Message.MessageMap.GetValueStr(13202), 128);
        }
        /// <summary>
        /// Seventeen AddValue calls, matching the header column for column. The char and double
        /// columns depend on this order just as much as the ints do.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_center_id);
            
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            // Chars go in as the ninth and tenth values, directly after the two strings, matching
            // the two AddFieldChar declarations.
            pack.AddValue(_position_type);
            pack.AddValue(_invest_type);
            pack.AddValue(_begin_amount);
            pack.AddValue(_buy_amount);
            pack.AddValue(_sale_amount);
            pack.AddValue(_lastday_left_amount);
            pack.AddValue(_close_enable_amount);
            pack.AddValue(_current_amount);
            pack.AddValue(_current_cost);
            
            pack.AddValue(_position_str);
        }
        /// <summary>
        /// Ints fall back to 0, strings to "", chars to a space and doubles to 0.0. These are the
        /// same values a freshly constructed instance holds.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _company_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(54), 0);
            _fund_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(78), 0);
            _asset_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(96), 0);
            _combi_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(11926), 0);
            _center_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(14718), 0);
            
            _report_code = unpack.GetStr(O.Common.T2.Message.MessageMap.GetValueStr(206), "");
            _stock_name = unpack.GetStr(O.Common.T2.Message.MessageMap.GetValueStr(182), "");
            // A space is the fallback for both char codes. It is also what the constructor
            // assigns, so a code that was never set and one that fell back look the same.
            _position_type = unpack.GetChar(O.Common.T2.Message.MessageMap.GetValueStr(4422), ' ');
            _invest_type = unpack.GetChar(O.Common.T2.Message.MessageMap.GetValueStr(6196), ' ');
            _begin_amount = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(4188), 0.0);
            _buy_amount = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(5878), 0.0);
            _sale_amount = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(5902), 0.0);
            _lastday_left_amount = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(15476), 0.0);
            _close_enable_amount = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(15518), 0.0);
            _current_amount = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(686), 0.0);
            _current_cost = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(2402), 0.0);
            
            _position_str = unpack.GetStr(O.Common.T2.Message.MessageMap.GetValueStr(13202), "");
        }

        /// <summary>
        /// Sets both strings and the position string to "", and both char codes to ' '. The five
        /// ints and seven doubles are left at the language default of zero.
        /// </summary>
        public jy_ofutspot_outfutureunitstockqryres() :
            base()
        {
            _report_code = "";
            _stock_name = "";
            _position_type = ' ';
            _invest_type = ' ';
            _position_str = "";
        }
                            
    }
    

    /// <summary>
    /// 期货保证金实时持仓变动流水
    /// </summary>
    public class jy_ofutspot_settledepostiopqryresult : LSParamBase  
    {
        /// <summary>
        /// The date, serial number, time and operator fields are all plain ints. This class applies
        /// no format or range check, so BusinessDate and OperateTime hold whatever int was set or
        /// unpacked.
        /// </summary>
        private int _business_date;
        public int BusinessDate
        {
            get
            {
                return _business_date;
            }
            set
            {
                _business_date = value;
            }
        }
        private int _serial_no;
        public int SerialNo
        {
            get
            {
                return _serial_no;
            }
            set
            {
                _serial_no = value;
            }
        }
        private int _company_id;
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }
        /// <summary>
        /// Another int column, key 15560, packed fourth between company id and settle begin date.
        /// </summary>
        private int _pendsettle_serial_no;
        public int PendsettleSerialNo
        {
            get
            {
                return _pendsettle_serial_no;
            }
            set
            {
                _pendsettle_serial_no = value;
            }
        }
        private int _settle_begin_date;
        public int SettleBeginDate
        {
            get
            {
                return _settle_begin_date;
            }
            set
            {
                _settle_begin_date = value;
            }
        }
        private int _operate_time;
        public int OperateTime
        {
            get
            {
                return _operate_time;
            }
            set
            {
                _operate_time = value;
            }
        }
        private int _operator_no;
        public int OperatorNo
        {
            get
            {
                return _operator_no;
            }
            set
            {
                _operator_no = value;
            }
        }
        /// <summary>
        /// No sign or range check is applied. The value is stored as a double and declared with 18
        /// and 2, like the cost column in the holding row.
        /// </summary>
        private double _mortgage_balance_diff;
        public double MortgageBalanceDiff
        {
            get
            {
                return _mortgage_balance_diff;
            }
            set
            {
                _mortgage_balance_diff = value;
            }
        }
        /// <summary>
        /// Char code with no validation. UnpackRow and the constructor both fall back to a space.
        /// </summary>
        private char _adjust_type;
        public char AdjustType
        {
            get
            {
                return _adjust_type;
            }
            set
            {
                _adjust_type = value;
            }
        }
        /// <summary>
        /// 持仓头寸
        /// len:128
        /// </summary>
        private string _position_str;
        public string PositionStr
        {
            get
            {
                return _position_str;
            }
            set
            {
                // Same key 13202 and limit 128 as PositionStr in the holding row.
                CheckString(ref value, O.Common.T2.Message.MessageMap.GetValueStr(13202), 128);
                _position_str = value;
            }
        }

        /// <summary>
        /// Declares ten columns in order: seven ints, one double, one char, and the position string
        /// last.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(2796));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(11592));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(54));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(15560));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(15604));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(15642));
            pack.AddFieldInt(O.Common.T2.Message.MessageMap.GetValueStr(5182));
            // The balance difference is the only double column in this row, declared through the
            // same helper as the holding amounts but with 18 and 2.
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, O.Common.T2.Message.MessageMap.GetValueStr(15670), 18, 2);
            pack.AddFieldChar(O.Common.T2.Message.MessageMap.GetValueStr(15716));
            
            pack.AddFieldStr(O.Common.T2.Message.MessageMap.GetValueStr(13202), 128);
        }
        /// <summary>
        /// Values follow the header order exactly. The balance difference must stay eighth and the
        /// adjust type ninth to line up with the double and char columns.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            pack.AddValue(_serial_no);
            pack.AddValue(_company_id);
            pack.AddValue(_pendsettle_serial_no);
            pack.AddValue(_settle_begin_date);
            pack.AddValue(_operate_time);
            pack.AddValue(_operator_no);
            // Appended eighth, matching the single AddFieldDouble declaration in PackRowHeader.
            pack.AddValue(_mortgage_balance_diff);
            pack.AddValue(_adjust_type);
            
            pack.AddValue(_position_str);
        }
        /// <summary>
        /// Reads each of the ten columns by the same map key used in PackRowHeader. The backing
        /// fields are assigned directly, so the PositionStr setter's CheckString is not applied
        /// here.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _business_date = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(2796), 0);
            _serial_no = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(11592), 0);
            _company_id = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(54), 0);
            _pendsettle_serial_no = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(15560), 0);
            _settle_begin_date = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(15604), 0);
            _operate_time = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(15642), 0);
            _operator_no = unpack.GetInt(O.Common.T2.Message.MessageMap.GetValueStr(5182), 0);
            _mortgage_balance_diff = unpack.GetDouble(O.Common.T2.Message.MessageMap.GetValueStr(15670), 0.0);
            // A space is the fallback, the same value the constructor assigns to this field.
            _adjust_type = unpack.GetChar(O.Common.T2.Message.MessageMap.GetValueStr(15716), ' ');
            
            _position_str = unpack.GetStr(O.Common.T2.Message.MessageMap.GetValueStr(13202), "");
        }

        /// <summary>
        /// Only the char and the string need explicit starting values. The seven ints and the
        /// double begin at zero, the same as their UnpackRow fallbacks.
        /// </summary>
        public jy_ofutspot_settledepostiopqryresult() :
            base()
        {
            _adjust_type = ' ';
            _position_str = "";
        }
                            
    }
    

}
