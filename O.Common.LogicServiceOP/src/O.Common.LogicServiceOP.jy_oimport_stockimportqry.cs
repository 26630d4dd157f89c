/*
 * Moves one row of a twenty-column record between a C# object and the T2 pack format. Its columns
 * hold stock holder, stock and account identifiers, names, three amounts, operator and import
 * flag, error text, business date, fund and asset ids, market number, cost price, and occur cost
 * and profit. Private fields sit behind properties, and each string setter passes its value and a
 * length limit to CheckString. PackRowHeader declares the columns, PackRow appends the values
 * without names, and UnpackRow reads each column back by name with a fallback. Field declarations,
 * header columns and packed values all follow the same order, which keeps each value aligned with
 * its column.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Some column indices match those in the fund data classes: 78, 96 and 116 for fund id, asset
    /// id and capital account type, and 12582 for the 1024-wide error text. Those columns therefore
    /// carry the same names in each of these classes.
    /// </summary>
    public class jy_oimport_stockimportqry : LSParamBase
    {
        /// <summary>
        /// Has the shortest string limit in the row, 20, which is used both in the setter and as
        /// the AddFieldStr width.
        /// </summary>
        private string _stockholder_id;
        private string _stock_name;
        private string _position_type_name_imp;
        /// <summary>
        /// The three amounts are doubles declared with the same arguments, 20 and 4, in
        /// PackRowHeader, and UnpackRow falls back to 0.0 for each of them.
        /// </summary>
        private double _mortgage_amount;
        private double _enable_amount;
        private double _current_amount;
        private int _operator_no;
        /// <summary>
        /// Char flag that starts at a space and also falls back to a space in UnpackRow, the same
        /// as the capital account type.
        /// </summary>
        private char _import_flag;
        private string _error_info;
        /// <summary>
        /// Held as an int, not a string. It is packed with AddFieldInt and read with a GetInt
        /// fallback of 0.
        /// </summary>
        private int _business_date;
        private string _stock_code;
        private int _fund_id;
        private int _asset_id;
        private string _account_str;
        private char _capital_account_type;
        private int _market_no;
        private string _invest_typename;
        /// <summary>
        /// These doubles take different header arguments from the amounts: 20 and 12 for the cost
        /// price, and 18 and 2 for the occur cost and profit.
        /// </summary>
        private double _cost_price;
        private double _occur_cost;
        private double _occur_profit;
        public string StockholderId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _stockholder_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(12438), 20);
                _stockholder_id = value;
            }
        }
        public string StockName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _stock_name;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Each string setter pairs its CheckString limit with the width declared for the
                // same index in PackRowHeader: 128 here, then 32, 1024, 32, 128 and 128 for the
                // later string properties.
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(182), 128);
                _stock_name = value;
            }
        }
        public string PositionTypeNameImp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _position_type_name_imp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(16382), 32);
                _position_type_name_imp = value;
            }
        }
        public double MortgageAmount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _mortgage_amount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Numeric properties have no check, so the double set here is exactly what PackRow
                // writes.
                _mortgage_amount = value;
            }
        }
        public double EnableAmount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _enable_amount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _enable_amount = value;
            }
        }
        public double CurrentAmount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _current_amount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _current_amount = value;
            }
        }
        public int OperatorNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _operator_no;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _operator_no = value;
            }
        }
        public char ImportFlag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _import_flag;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _import_flag = value;
            }
        }
        public string ErrorInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _error_info;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Uses the same index, 12582, and the same 1024 limit as ErrorInfo in the fund
                // data result class.
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(12582), 1024);
                _error_info = value;
            }
        }
        public int BusinessDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _business_date;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _business_date = value;
            }
        }
        public string StockCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _stock_code;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The limit of 32 matches the width PackRowHeader declares for index 10456, and is
                // the same as the limit for PositionTypeNameImp.
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(10456), 32);
                _stock_code = value;
            }
        }
        public int FundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        public int AssetId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _asset_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }
        public string AccountStr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _account_str;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The limit of 128 matches the AddFieldStr width for index 12918. Because
                // CheckString takes value by ref, it may change the value before it is stored.
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(12918), 128);
                _account_str = value;
            }
        }
        public char CapitalAccountType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _capital_account_type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _capital_account_type = value;
            }
        }
        public int MarketNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _market_no;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _market_no = value;
            }
        }
        public string InvestTypename
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _invest_typename;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The limit of 128 matches the width for index 5552, the last string column in the
                // header.
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(5552), 128);
                _invest_typename = value;
            }
        }
        public double CostPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _cost_price;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _cost_price = value;
            }
        }
        public double OccurCost
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _occur_cost;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _occur_cost = value;
            }
        }
        public double OccurProfit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _occur_profit;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _occur_profit = value;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares twenty columns in field order. String columns take one width argument,
            // double columns take two, and int and char columns take none. Adding a column means
            // inserting it here, in PackRow at the same position, and in UnpackRow.
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(12438), 20);
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(182), 128);
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(16382), 32);
            pack.AddFieldDouble(global::ProtectedStrings.StringTable.Get(16430), 20, 4);
            pack.AddFieldDouble(global::ProtectedStrings.StringTable.Get(16464), 20, 4);
            pack.AddFieldDouble(global::ProtectedStrings.StringTable.Get(686), 20, 4);
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(5182));
            pack.AddFieldChar(global::ProtectedStrings.StringTable.Get(16312));
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(12582), 1024);
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(2796));
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(10456), 32);
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(78));
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(96));
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(12918), 128);
            pack.AddFieldChar(global::ProtectedStrings.StringTable.Get(116));
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(664));
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(5552), 128);
            // These arguments belong only to the header declaration. PackRow passes the raw double
            // for the cost price and the two occur columns.
            pack.AddFieldDouble(global::ProtectedStrings.StringTable.Get(826), 20, 12);
            pack.AddFieldDouble(global::ProtectedStrings.StringTable.Get(16494), 18, 2);
            pack.AddFieldDouble(global::ProtectedStrings.StringTable.Get(16518), 18, 2);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Makes twenty AddValue calls, one for each header column and in the same order. Since
            // AddValue names no column, only this order links each value to its column.
            pack.AddValue(_stockholder_id);
            pack.AddValue(_stock_name);
            pack.AddValue(_position_type_name_imp);
            pack.AddValue(_mortgage_amount);
            pack.AddValue(_enable_amount);
            pack.AddValue(_current_amount);
            pack.AddValue(_operator_no);
            pack.AddValue(_import_flag);
            pack.AddValue(_error_info);
            // The business date goes out as an int in the position of its AddFieldInt column,
            // between the error text and the stock code.
            pack.AddValue(_business_date);
            pack.AddValue(_stock_code);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_account_str);
            pack.AddValue(_capital_account_type);
            pack.AddValue(_market_no);
            pack.AddValue(_invest_typename);
            pack.AddValue(_cost_price);
            pack.AddValue(_occur_cost);
            pack.AddValue(_occur_profit);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Lookups are by name, so the order of these lines does not matter. The fallbacks are
            // an empty string for strings, 0.0 for doubles, 0 for ints and a space for chars. The
            // values are written straight to the fields, bypassing the setters and their
            // CheckString limits.
            _stockholder_id = unpack.GetStr(global::ProtectedStrings.StringTable.Get(12438), "");
            _stock_name = unpack.GetStr(global::ProtectedStrings.StringTable.Get(182), "");
            _position_type_name_imp = unpack.GetStr(global::ProtectedStrings.StringTable.Get(16382), "");
            _mortgage_amount = unpack.GetDouble(global::ProtectedStrings.StringTable.Get(16430), 0.0);
            _enable_amount = unpack.GetDouble(global::ProtectedStrings.StringTable.Get(16464), 0.0);
            _current_amount = unpack.GetDouble(global::ProtectedStrings.StringTable.Get(686), 0.0);
            _operator_no = unpack.GetInt(global::ProtectedStrings.StringTable.Get(5182), 0);
            _import_flag = unpack.GetChar(global::ProtectedStrings.StringTable.Get(16312), ' ');
            _error_info = unpack.GetStr(global::ProtectedStrings.StringTable.Get(12582), "");
            _business_date = unpack.GetInt(global::ProtectedStrings.StringTable.Get(2796), 0);
            _stock_code = unpack.GetStr(global::ProtectedStrings.StringTable.Get(10456), "");
            _fund_id = unpack.GetInt(global::ProtectedStrings.StringTable.Get(78), 0);
            _asset_id = unpack.GetInt(global::ProtectedStrings.StringTable.Get(96), 0);
            _account_str = unpack.GetStr(global::ProtectedStrings.StringTable.Get(12918), "");
            _capital_account_type = unpack.GetChar(global::ProtectedStrings.StringTable.Get(116), ' ');
            _market_no = unpack.GetInt(global::ProtectedStrings.StringTable.Get(664), 0);
            _invest_typename = unpack.GetStr(global::ProtectedStrings.StringTable.Get(5552), "");
            _cost_price = unpack.GetDouble(global::ProtectedStrings.StringTable.Get(826), 0.0);
            _occur_cost = unpack.GetDouble(global::ProtectedStrings.StringTable.Get(16494), 0.0);
            _occur_profit = unpack.GetDouble(global::ProtectedStrings.StringTable.Get(16518), 0.0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public jy_oimport_stockimportqry()
        {
            // The bootstrap runs first. The seven string fields and two char fields then get the
            // same values UnpackRow uses as fallbacks. The six doubles and five ints keep the
            // language's zero, which also matches their fallbacks.
            global::ProtectionRuntime.Bootstrap.Initialize();
            _stockholder_id = "";
            _stock_name = "";
            _position_type_name_imp = "";
            _import_flag = ' ';
            _error_info = "";
            _stock_code = "";
            _account_str = "";
            _capital_account_type = ' ';
            _invest_typename = "";
        }
    }
}
