/*
 * Holds one row of a deal query result, one executed deal with its codes, date and time, direction
 * names, price, amount and eight fee amounts, and moves it to and from the T2 packer format. A
 * caller fills the row through the properties. The string setters route each value through
 * CheckString, using the same width that the packer header declares for that column. PackRowHeader
 * declares the 22 columns and PackRow adds values in exactly that order. UnpackRow restores every
 * field by column name, so a row can be packed on one side and rebuilt on the other.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 请求格式(结果集) : 成交信息查询
    /// </summary>
    public class jy_odeal_in : LSParamBase
    {
        #region 字段

        /// <summary>
        /// The fields start as null or zero. The constructor then replaces every string field with
        /// an empty string, so a freshly built row holds empty strings rather than nulls, and the
        /// numeric fields keep 0.
        /// </summary>
        private string _deal_no = null;
        private string _stockholder_id = null;
        private string _capital_account_no = null;
        private Int32 _deal_date = 0;
        private string _report_code = null;
        private Int32 _deal_time = 0;
        private string _entrust_direction_name = null;
        private string _bs_direction_name = null;
        private string _entrust_oc_name = null;
        private double _deal_price = 0;
        private double _deal_amount = 0;
        private string _invest_typename = null;
        private double _fee_commission = 0;
        private double _fee_yh = 0;
        private double _fee_gh = 0;
        private double _fee_js = 0;
        private double _fee_zg = 0;
        private double _fee_qt = 0;
        private double _fee_jsfw = 0;
        private double _fee_jg = 0;
        private string _stock_name = null;
        private string _market_name = null;

        #endregion

        #region 属性

        /// <summary>成交记录编码</summary>
        public string DealNo
        {
            get { return _deal_no; }
            // Each string setter passes the value by reference to CheckString with the column name
            // and a width, so what gets stored is whatever CheckString leaves in value. Each width
            // matches the one PackRowHeader declares for that column (64 for deal_no, 20 for
            // stockholder_id, 32 for report_code, 128 for the rest). Change both places together
            // when a width changes.
            set { CheckString(ref value, "deal_no", 64); _deal_no = value; }
        }

        /// <summary>股东代码</summary>
        public string StockholderId
        {
            get { return _stockholder_id; }
            set { CheckString(ref value, "stockholder_id", 20); _stockholder_id = value; }
        }

        /// <summary>资金账号</summary>
        public string CapitalAccountNo
        {
            get { return _capital_account_no; }
            set { CheckString(ref value, "capital_account_no", 128); _capital_account_no = value; }
        }

        /// <summary>成交日期</summary>
        public Int32 DealDate
        {
            get { return _deal_date; }
            // The integer and double setters store the value as given. No range or format is
            // checked here for the date, time, price, amount or fee values.
            set { _deal_date = value;}
        }

        /// <summary>证券代码</summary>
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>成交时间</summary>
        public Int32 DealTime
        {
            get { return _deal_time; }
            set { _deal_time = value;}
        }

        /// <summary>委托方向名称</summary>
        public string EntrustDirectionName
        {
            get { return _entrust_direction_name; }
            set { CheckString(ref value, "entrust_direction_name", 128); _entrust_direction_name = value; }
        }

        /// <summary>买卖方向名称</summary>
        public string BsDirectionName
        {
            get { return _bs_direction_name; }
            set { CheckString(ref value, "bs_direction_name", 128); _bs_direction_name = value; }
        }

        /// <summary>委托开平名称</summary>
        public string EntrustOcName
        {
            get { return _entrust_oc_name; }
            set { CheckString(ref value, "entrust_oc_name", 128); _entrust_oc_name = value; }
        }

        /// <summary>成交价</summary>
        public double DealPrice
        {
            get { return _deal_price ; }
            set { _deal_price  = value;}
        }

        /// <summary>成交量（本次）</summary>
        public double DealAmount
        {
            // Amount is a double rather than an integer, and it is packed with 4 as the second
            // number, so fractional quantities pass through unchanged on this side.
            get { return _deal_amount ; }
            set { _deal_amount  = value;}
        }

        /// <summary>投资类型名称</summary>
        public string InvestTypename
        {
            get { return _invest_typename; }
            set { CheckString(ref value, "invest_typename", 128); _invest_typename = value; }
        }

        /// <summary>佣金（本次）</summary>
        public double FeeCommission
        {
            // All eight fee properties share this plain get/set pattern. Only their column names
            // differ in the packing methods.
            get { return _fee_commission ; }
            set { _fee_commission  = value;}
        }

        /// <summary>印花税（本次）</summary>
        public double FeeYh
        {
            get { return _fee_yh ; }
            set { _fee_yh  = value;}
        }

        /// <summary>过户费（本次）</summary>
        public double FeeGh
        {
            get { return _fee_gh ; }
            set { _fee_gh  = value;}
        }

        /// <summary>结算费（本次）</summary>
        public double FeeJs
        {
            get { return _fee_js ; }
            set { _fee_js  = value;}
        }

        /// <summary>证管费（本次）</summary>
        public double FeeZg
        {
            get { return _fee_zg ; }
            set { _fee_zg  = value;}
        }

        /// <summary>其他费用（本次）</summary>
        public double FeeQt
        {
            get { return _fee_qt ; }
            set { _fee_qt  = value;}
        }

        /// <summary>经手费（本次）</summary>
        public double FeeJsfw
        {
            get { return _fee_jsfw ; }
            set { _fee_jsfw  = value;}
        }

        /// <summary>交割费（本次）</summary>
        public double FeeJg
        {
            get { return _fee_jg ; }
            set { _fee_jg  = value;}
        }

        /// <summary>证券名称</summary>
        public string StockName
        {
            get { return _stock_name; }
            // The name fields at the end of the row follow the same CheckString rule with a width
            // of 128 as the other descriptive name columns.
            set { CheckString(ref value, "stock_name", 128); _stock_name = value; }
        }

        /// <summary>市场名称</summary>
        public string MarketName
        {
            get { return _market_name; }
            set { CheckString(ref value, "market_name", 128); _market_name = value; }
        }

        #endregion

        /// <summary>打包行头</summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The order of columns here defines the row layout. PackRow adds values by position,
            // not by name. Adding, removing or reordering a column here needs the same change in
            // PackRow, or values end up under the wrong column names.
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldStr("stockholder_id", 20);
            pack.AddFieldStr("capital_account_no", 128);
            pack.AddFieldInt("deal_date");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("deal_time");
            pack.AddFieldStr("entrust_direction_name", 128);
            pack.AddFieldStr("bs_direction_name", 128);
            pack.AddFieldStr("entrust_oc_name", 128);
            // The two numbers after each double column differ by column: 20 and 12 for the price,
            // 20 and 4 for the amount.
            pack.AddFieldDouble("deal_price",20,12);
            pack.AddFieldDouble("deal_amount",20,4);
            pack.AddFieldStr("invest_typename", 128);
            // Every fee column uses the pair 18 and 2, unlike the price and amount columns above.
            pack.AddFieldDouble("fee_commission",18,2);
            pack.AddFieldDouble("fee_yh",18,2);
            pack.AddFieldDouble("fee_gh",18,2);
            pack.AddFieldDouble("fee_js",18,2);
            pack.AddFieldDouble("fee_zg",18,2);
            pack.AddFieldDouble("fee_qt",18,2);
            pack.AddFieldDouble("fee_jsfw",18,2);
            pack.AddFieldDouble("fee_jg",18,2);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldStr("market_name", 128);
        }

        /// <summary>打行包</summary>
        public override void PackRow(IT2Packer pack)
        {
            // Values are added strictly by position to match the 22 columns of PackRowHeader. For
            // example, the first value lands in deal_no, the sixth in deal_time and the tenth in
            // deal_price. Each int or double field is passed directly as its own type.
            pack.AddValue(_deal_no);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_capital_account_no);
            pack.AddValue(_deal_date);
            pack.AddValue(_report_code);
            pack.AddValue(_deal_time);
            pack.AddValue(_entrust_direction_name);
            pack.AddValue(_bs_direction_name);
            pack.AddValue(_entrust_oc_name);
            // Price and amount are added as raw doubles. Any limit on their digits comes from the
            // column declarations, not from this method.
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
            pack.AddValue(_stock_name);
            pack.AddValue(_market_name);
        }


        /// <summary>行解包</summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Unpacking looks each column up by name, so the read order here does not have to
            // match the header. These assignments write the fields directly and skip the setters,
            // so CheckString does not run on incoming strings.
            _deal_no = unpack.GetStr("deal_no", "");
            _stockholder_id = unpack.GetStr("stockholder_id", "");
            _capital_account_no = unpack.GetStr("capital_account_no", "");
            // Integer and double columns are read with 0 as the second argument, and string
            // columns with "". This is the same value each field holds in a newly constructed row.
            _deal_date = unpack.GetInt("deal_date", 0);
            _report_code = unpack.GetStr("report_code", "");
            _deal_time = unpack.GetInt("deal_time", 0);
            _entrust_direction_name = unpack.GetStr("entrust_direction_name", "");
            _bs_direction_name = unpack.GetStr("bs_direction_name", "");
            _entrust_oc_name = unpack.GetStr("entrust_oc_name", "");
            _deal_price = unpack.GetDouble("deal_price", 0);
            _deal_amount = unpack.GetDouble("deal_amount", 0);
            _invest_typename = unpack.GetStr("invest_typename", "");
            _fee_commission = unpack.GetDouble("fee_commission", 0);
            _fee_yh = unpack.GetDouble("fee_yh", 0);
            _fee_gh = unpack.GetDouble("fee_gh", 0);
            _fee_js = unpack.GetDouble("fee_js", 0);
            _fee_zg = unpack.GetDouble("fee_zg", 0);
            _fee_qt = unpack.GetDouble("fee_qt", 0);
            _fee_jsfw = unpack.GetDouble("fee_jsfw", 0);
            _fee_jg = unpack.GetDouble("fee_jg", 0);
            _stock_name = unpack.GetStr("stock_name", "");
            // The last string field is read the same way as the others. After this call, each of
            // the 22 fields has been overwritten, so no value from an earlier row survives.
            _market_name = unpack.GetStr("market_name", "");
        }

        /// <summary>默认构造函数</summary>
        public jy_odeal_in()
        {
           // Only the string fields are set here. They are written directly rather than through
           // the properties, so CheckString is not called during construction, and the numeric
           // fields stay at their zero initial values.
           _deal_no = "";
           _stockholder_id = "";
           _capital_account_no = "";
           _report_code = "";
           _entrust_direction_name = "";
           _bs_direction_name = "";
           _entrust_oc_name = "";
           _invest_typename = "";
           _stock_name = "";
           _market_name = "";
        }
    }
}
