/*
 * Holds one flat record of 29 values (deal identifiers, dates and times, account and code strings,
 * direction names, price, amount, a set of fee amounts, a status char, an error number and text,
 * and four integer ids) and converts it to and from the T2 packer format by overriding
 * LSParamBase. PackRowHeader declares the columns with their types and widths, PackRow writes the
 * values in that same column order, and UnpackRow reads them back by column name. The public
 * properties are plain accessors over the private fields, and each string setter routes the value
 * through CheckString with the width the header declares.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// An instance is one row: the packer methods read and write the private fields directly, so
    /// the properties matter only to code that fills or reads a row in memory.
    /// </summary>
    public class jy_odealimp : LSParamBase
    {
        /// <summary>
        /// Each field's name is exactly the column name used in PackRowHeader and UnpackRow, so
        /// renaming a field means renaming it in those string literals too.
        /// </summary>
        private int _business_date;
        private int _batch_id;
        private string _deal_no;
        private int _deal_date;
        private int _deal_time;
        private string _stockholder_id;
        private string _capital_account_no;
        private string _report_code;
        private string _entrust_direction_name;
        private string _bs_direction_name;
        private string _entrust_oc_name;
        /// <summary>
        /// Price and amount are doubles on the wire as well; the header gives them the arguments
        /// 20, 12 and 20, 4 respectively.
        /// </summary>
        private double _deal_price;
        private double _deal_amount;
        private string _invest_typename;
        /// <summary>
        /// All eight fee fields below are declared in the header with the same arguments, 18 and 2.
        /// </summary>
        private double _fee_commission;
        private double _fee_yh;
        private double _fee_gh;
        private double _fee_js;
        private double _fee_zg;
        private double _fee_qt;
        private double _fee_jsfw;
        private double _fee_jg;
        /// <summary>
        /// The status is a single char whose default is ' ' both in the constructor and in
        /// UnpackRow's fallback, so a new row and a row read without the value agree.
        /// </summary>
        private char _process_status;
        private int _error_no;
        private string _error_info;
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _market_no;

        /// <summary>
        /// Non-string properties like this one store the value unchanged, with no range or length
        /// check.
        /// </summary>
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

        public int BatchId
        {
            get
            {
                return _batch_id;
            }
            set
            {
                _batch_id = value;
            }
        }

        public string DealNo
        {
            get
            {
                return _deal_no;
            }
            set
            {
                // The value is passed by ref, so CheckString can replace it before it is stored;
                // 64 matches the width declared for this column in PackRowHeader, and changing one
                // without the other makes the setter and the wire layout disagree.
                CheckString(ref value, "_deal_no", 64);
                _deal_no = value;
            }
        }

        public int DealDate
        {
            get
            {
                return _deal_date;
            }
            set
            {
                _deal_date = value;
            }
        }

        public int DealTime
        {
            get
            {
                return _deal_time;
            }
            set
            {
                _deal_time = value;
            }
        }

        public string StockholderId
        {
            get
            {
                return _stockholder_id;
            }
            set
            {
                // This is the narrowest string column at 20, again matching its AddFieldStr width.
                CheckString(ref value, "_stockholder_id", 20);
                _stockholder_id = value;
            }
        }

        public string CapitalAccountNo
        {
            get
            {
                return _capital_account_no;
            }
            set
            {
                // Five string setters share the width 128, each matching its header entry.
                CheckString(ref value, "_capital_account_no", 128);
                _capital_account_no = value;
            }
        }

        public string ReportCode
        {
            get
            {
                return _report_code;
            }
            set
            {
                // This width is 32, the same as its AddFieldStr entry.
                CheckString(ref value, "_report_code", 32);
                _report_code = value;
            }
        }

        public string EntrustDirectionName
        {
            get
            {
                return _entrust_direction_name;
            }
            set
            {
                CheckString(ref value, "_entrust_direction_name", 128);
                _entrust_direction_name = value;
            }
        }

        public string BsDirectionName
        {
            get
            {
                return _bs_direction_name;
            }
            set
            {
                CheckString(ref value, "_bs_direction_name", 128);
                _bs_direction_name = value;
            }
        }

        public string EntrustOcName
        {
            get
            {
                return _entrust_oc_name;
            }
            set
            {
                CheckString(ref value, "_entrust_oc_name", 128);
                _entrust_oc_name = value;
            }
        }

        public double DealPrice
        {
            get
            {
                return _deal_price;
            }
            set
            {
                _deal_price = value;
            }
        }

        public double DealAmount
        {
            get
            {
                return _deal_amount;
            }
            set
            {
                _deal_amount = value;
            }
        }

        public string InvestTypename
        {
            get
            {
                return _invest_typename;
            }
            set
            {
                // This is the same 128 width used for the other name columns.
                CheckString(ref value, "_invest_typename", 128);
                _invest_typename = value;
            }
        }

        public double FeeCommission
        {
            get
            {
                return _fee_commission;
            }
            set
            {
                _fee_commission = value;
            }
        }

        public double FeeYh
        {
            get
            {
                return _fee_yh;
            }
            set
            {
                _fee_yh = value;
            }
        }

        public double FeeGh
        {
            get
            {
                return _fee_gh;
            }
            set
            {
                _fee_gh = value;
            }
        }

        public double FeeJs
        {
            get
            {
                return _fee_js;
            }
            set
            {
                _fee_js = value;
            }
        }

        public double FeeZg
        {
            get
            {
                return _fee_zg;
            }
            set
            {
                _fee_zg = value;
            }
        }

        public double FeeQt
        {
            get
            {
                return _fee_qt;
            }
            set
            {
                _fee_qt = value;
            }
        }

        public double FeeJsfw
        {
            get
            {
                return _fee_jsfw;
            }
            set
            {
                _fee_jsfw = value;
            }
        }

        public double FeeJg
        {
            get
            {
                return _fee_jg;
            }
            set
            {
                _fee_jg = value;
            }
        }

        /// <summary>
        /// No check is made on the char, so any value set here is packed as given.
        /// </summary>
        public char ProcessStatus
        {
            get
            {
                return _process_status;
            }
            set
            {
                _process_status = value;
            }
        }

        public int ErrorNo
        {
            get
            {
                return _error_no;
            }
            set
            {
                _error_no = value;
            }
        }

        public string ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                // This is the widest column, 1024, the same width its header entry declares.
                CheckString(ref value, "_error_info", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// The four id properties from here on are plain integer accessors packed last in every
        /// method.
        /// </summary>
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

        public int MarketNo
        {
            get
            {
                return _market_no;
            }
            set
            {
                _market_no = value;
            }
        }

        /// <summary>
        /// The call order here fixes the column layout of the packed row; PackRow adds values
        /// positionally and must follow exactly this order and count (29 columns).
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("_business_date");
            pack.AddFieldInt("_batch_id");
            pack.AddFieldStr("_deal_no", 64);
            pack.AddFieldInt("_deal_date");
            pack.AddFieldInt("_deal_time");
            pack.AddFieldStr("_stockholder_id", 20);
            pack.AddFieldStr("_capital_account_no", 128);
            pack.AddFieldStr("_report_code", 32);
            pack.AddFieldStr("_entrust_direction_name", 128);
            pack.AddFieldStr("_bs_direction_name", 128);
            pack.AddFieldStr("_entrust_oc_name", 128);
            // The numeric arguments differ per double column (20/12, 20/4, and 18/2 for every
            // fee), so a new double column needs its own pair chosen here.
            pack.AddFieldDouble("_deal_price", 20, 12);
            pack.AddFieldDouble("_deal_amount", 20, 4);
            pack.AddFieldStr("_invest_typename", 128);
            pack.AddFieldDouble("_fee_commission", 18, 2);
            pack.AddFieldDouble("_fee_yh", 18, 2);
            pack.AddFieldDouble("_fee_gh", 18, 2);
            pack.AddFieldDouble("_fee_js", 18, 2);
            pack.AddFieldDouble("_fee_zg", 18, 2);
            pack.AddFieldDouble("_fee_qt", 18, 2);
            pack.AddFieldDouble("_fee_jsfw", 18, 2);
            pack.AddFieldDouble("_fee_jg", 18, 2);
            // Char and int columns take only a name, unlike string and double columns.
            pack.AddFieldChar("_process_status");
            pack.AddFieldInt("_error_no");
            pack.AddFieldStr("_error_info", 1024);
            pack.AddFieldInt("_fund_id");
            pack.AddFieldInt("_asset_id");
            pack.AddFieldInt("_combi_id");
            pack.AddFieldInt("_market_no");
        }

        /// <summary>
        /// No column names are passed here, so each value lands in whichever column sits at the
        /// same position in PackRowHeader; swapping two lines would pack, for example, the deal
        /// date under the batch id column without any error at this level.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // The AddValue overload is picked by the field's static type (int, string, double or
            // char), so changing a field's type changes what is written even if the header still
            // declares the old type.
            pack.AddValue(_business_date);
            pack.AddValue(_batch_id);
            pack.AddValue(_deal_no);
            pack.AddValue(_deal_date);
            pack.AddValue(_deal_time);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_capital_account_no);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction_name);
            pack.AddValue(_bs_direction_name);
            pack.AddValue(_entrust_oc_name);
            pack.AddValue(_deal_price);
            pack.AddValue(_deal_amount);
            pack.AddValue(_invest_typename);
            pack.AddValue(_fee_commission);
            pack.AddValue(_fee_yh);
            pack.AddValue(_fee_gh);
            pack.AddValue(_fee_js);
            pack.AddValue(_fee_zg);
            pack.AddValue(_fee_qt);
            pack.AddValue(_fee_jsfw);
            pack.AddValue(_fee_jg);
            // The status char is written here between the last fee and the error number, matching
            // its header position.
            pack.AddValue(_process_status);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
        }

        /// <summary>
        /// Values are fetched by column name, so the order of these lines does not matter, unlike
        /// in PackRow; each call passes the same default the constructor uses (0, 0d, "" or ' ').
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Assigning the fields directly bypasses the property setters, so strings read here
            // are not passed through CheckString.
            _business_date = unpack.GetInt("_business_date", 0);
            _batch_id = unpack.GetInt("_batch_id", 0);
            // Every string column is read with a "" fallback, the same value the constructor
            // stores for it.
            _deal_no = unpack.GetStr("_deal_no", "");
            _deal_date = unpack.GetInt("_deal_date", 0);
            _deal_time = unpack.GetInt("_deal_time", 0);
            _stockholder_id = unpack.GetStr("_stockholder_id", "");
            _capital_account_no = unpack.GetStr("_capital_account_no", "");
            _report_code = unpack.GetStr("_report_code", "");
            _entrust_direction_name = unpack.GetStr("_entrust_direction_name", "");
            _bs_direction_name = unpack.GetStr("_bs_direction_name", "");
            _entrust_oc_name = unpack.GetStr("_entrust_oc_name", "");
            _deal_price = unpack.GetDouble("_deal_price", 0d);
            _deal_amount = unpack.GetDouble("_deal_amount", 0d);
            _invest_typename = unpack.GetStr("_invest_typename", "");
            _fee_commission = unpack.GetDouble("_fee_commission", 0d);
            _fee_yh = unpack.GetDouble("_fee_yh", 0d);
            _fee_gh = unpack.GetDouble("_fee_gh", 0d);
            _fee_js = unpack.GetDouble("_fee_js", 0d);
            _fee_zg = unpack.GetDouble("_fee_zg", 0d);
            _fee_qt = unpack.GetDouble("_fee_qt", 0d);
            _fee_jsfw = unpack.GetDouble("_fee_jsfw", 0d);
            _fee_jg = unpack.GetDouble("_fee_jg", 0d);
            // ' ' is the fallback for the status char, the same value the constructor sets.
            _process_status = unpack.GetChar("_process_status", ' ');
            _error_no = unpack.GetInt("_error_no", 0);
            _error_info = unpack.GetStr("_error_info", "");
            _fund_id = unpack.GetInt("_fund_id", 0);
            _asset_id = unpack.GetInt("_asset_id", 0);
            _combi_id = unpack.GetInt("_combi_id", 0);
            // This read of the last column completes all 29 columns, so each column declared in
            // PackRowHeader is read back here.
            _market_no = unpack.GetInt("_market_no", 0);
        }

        /// <summary>
        /// Gives all string fields and the status char their starting values, so a row built and
        /// packed without setting them packs those values rather than null or '\0'; numeric fields
        /// rely on the language default of 0.
        /// </summary>
        public jy_odealimp()
        {
            _deal_no = "";
            _stockholder_id = "";
            _capital_account_no = "";
            _report_code = "";
            _entrust_direction_name = "";
            _bs_direction_name = "";
            _entrust_oc_name = "";
            _invest_typename = "";
            // Without this the char would start as '\0' and differ from the ' ' fallback used in
            // UnpackRow.
            _process_status = ' ';
            // Adding a new string column requires a line here as well as in the header, PackRow,
            // UnpackRow and a CheckString setter.
            _error_info = "";
        }
    }
}
