/*
 * Holds one output row of a branch data query as typed fields and moves it to and from a T2 packet
 * through three LSParamBase overrides. PackRowHeader declares the column names, types and widths.
 * PackRow then appends the values by position in that same order, and UnpackRow reads them back by
 * column name. String properties pass each assignment through the inherited CheckString with a
 * limit equal to that column's declared width. The pack and unpack methods read and write the
 * backing fields directly, so those limits apply only to code that goes through the setters.
 */
using System.Data;
using System.Runtime.CompilerServices;
using HSUCF.Core;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Each instance is one record, and its members follow the column order declared in
    /// PackRowHeader, which PackRow must repeat exactly.
    /// </summary>
    public class obatoplusbranchdataqry_out : LSParamBase
    {
        /// <summary>
        /// The integer and double fields have no check in their setters, so any value is stored as
        /// given; UnpackRow sets them to 0 when the column is absent from the packet.
        /// </summary>
        private int _business_date;
        /// <summary>
        /// 业务日期
        /// </summary>
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value; }
        }
        private int _row_position;
        /// <summary>
        /// 记录号
        /// </summary>
        public int RowPosition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _row_position; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _row_position = value; }
        }
        private int _company_id;
        /// <summary>
        /// 公司代码
        /// </summary>
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _company_id = value; }
        }
        private int _fund_id;
        /// <summary>
        /// 集合理财计划代码
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }
        private int _asset_id;
        /// <summary>
        /// 资产单元代码
        /// </summary>
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }
        private string _report_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 32 here equals the width given to report_code in PackRowHeader, and value is
                // passed by ref, so whatever CheckString leaves in it is what gets stored.
                CheckString(ref value, "ReportCode", 32);
                _report_code = value;
            }
        }
        private string _stock_name;
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 128 limit matches stock_name's packed width; if one number changes without
                // the other, the setter and the packed column stop agreeing on the maximum length.
                CheckString(ref value, "StockName", 128);
                _stock_name = value;
            }
        }
        private int _market_no;
        /// <summary>
        /// 证券市场
        /// </summary>
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value; }
        }
        private double _deal_amount;
        /// <summary>
        /// 成交数量
        /// </summary>
        public double DealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_amount = value; }
        }
        private double _deal_price;
        /// <summary>
        /// 成交价格
        /// </summary>
        public double DealPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_price = value; }
        }
        private double _occur_balance;
        /// <summary>
        /// 发生金额
        /// </summary>
        public double OccurBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _occur_balance; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _occur_balance = value; }
        }
        private int _busin_o32;
        /// <summary>
        /// 业务类型
        /// </summary>
        public int BusinO32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _busin_o32; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _busin_o32 = value; }
        }
        private string _busin_name;
        /// <summary>
        /// 业务名称
        /// </summary>
        public string BusinName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _busin_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit is again paired with the packed width, here 128 for busin_name.
                CheckString(ref value, "BusinName", 128);
                _busin_name = value;
            }
        }
        private string _stockholder_id;
        /// <summary>
        /// 股东账号
        /// </summary>
        public string StockholderId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stockholder_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 20 here matches the stockholder_id column in PackRowHeader.
                CheckString(ref value, "StockholderId", 20);
                _stockholder_id = value;
            }
        }
        private string _branch_entrust_no;
        /// <summary>
        /// 委托编号
        /// </summary>
        public string BranchEntrustNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _branch_entrust_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 64 here matches the branch_entrust_no column in PackRowHeader.
                CheckString(ref value, "BranchEntrustNo", 64);
                _branch_entrust_no = value;
            }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 256 here matches the remark column in PackRowHeader.
                CheckString(ref value, "Remark", 256);
                _remark = value;
            }
        }
        /// <summary>
        /// total_fee and the six fee fields after it are independent doubles: nothing in this class
        /// adds the six parts into _total_fee, so whoever fills the row sets each one separately.
        /// </summary>
        private double _total_fee;
        /// <summary>
        /// 总费用
        /// </summary>
        public double TotalFee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _total_fee; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _total_fee = value; }
        }
        private double _fee_commission;
        /// <summary>
        /// 佣金
        /// </summary>
        public double FeeCommission
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fee_commission; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fee_commission = value; }
        }
        private double _fee_sy_jys;
        /// <summary>
        /// 交易所风险金
        /// </summary>
        public double FeeSyJys
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fee_sy_jys; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fee_sy_jys = value; }
        }
        private double _fee_yh;
        /// <summary>
        /// 印花税
        /// </summary>
        public double FeeYh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fee_yh; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fee_yh = value; }
        }
        private double _fee_js;
        /// <summary>
        /// 结算费
        /// </summary>
        public double FeeJs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fee_js; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fee_js = value; }
        }
        private double _fee_gh;
        /// <summary>
        /// 过户费
        /// </summary>
        public double FeeGh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fee_gh; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fee_gh = value; }
        }
        private double _fee;
        /// <summary>
        /// 其他费用
        /// </summary>
        public double Fee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fee; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fee = value; }
        }
        /// <summary>
        /// A single char rather than a string; the constructor and UnpackRow both default it to a
        /// space, so an unset flag packs as ' ' and not as '\0'.
        /// </summary>
        private char _use_flag;
        /// <summary>
        /// 使用标志
        /// </summary>
        public char UseFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _use_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _use_flag = value; }
        }
        /// <summary>
        /// Each row carries its own error code and text, so a result set can report a failure on
        /// one record while other rows carry their own values.
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        private string _error_info;
        /// <summary>
        /// 错误原因
        /// </summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 1024 limit matches error_info's declared width, the widest string column in
                // the row.
                CheckString(ref value, "ErrorInfo", 1024);
                _error_info = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("row_position");
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldInt("market_no");
            // Doubles take two extra numbers that vary by column: 20,4 for deal_amount, 20,12 for
            // deal_price, and 18,2 for occur_balance and every fee column.
            pack.AddFieldDouble("deal_amount", 20, 4);
            pack.AddFieldDouble("deal_price", 20, 12);
            pack.AddFieldDouble("occur_balance", 18, 2);
            pack.AddFieldInt("busin_o32");
            pack.AddFieldStr("busin_name", 128);
            pack.AddFieldStr("stockholder_id", 20);
            pack.AddFieldStr("branch_entrust_no", 64);
            pack.AddFieldStr("remark", 256);
            pack.AddFieldDouble("total_fee", 18, 2);
            pack.AddFieldDouble("fee_commission", 18, 2);
            pack.AddFieldDouble("fee_sy_jys", 18, 2);
            pack.AddFieldDouble("fee_yh", 18, 2);
            pack.AddFieldDouble("fee_js", 18, 2);
            pack.AddFieldDouble("fee_gh", 18, 2);
            pack.AddFieldDouble("fee", 18, 2);
            // The char column pairs with the char overload of AddValue used for _use_flag in
            // PackRow.
            pack.AddFieldChar("use_flag");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            pack.AddValue(_row_position);
            pack.AddValue(_company_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            // String fields are packed as stored. An untouched row carries the constructor's empty
            // strings, but whatever was last assigned through a setter is sent unchanged here.
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_market_no);
            pack.AddValue(_deal_amount);
            pack.AddValue(_deal_price);
            pack.AddValue(_occur_balance);
            pack.AddValue(_busin_o32);
            pack.AddValue(_busin_name);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_branch_entrust_no);
            pack.AddValue(_remark);
            pack.AddValue(_total_fee);
            pack.AddValue(_fee_commission);
            pack.AddValue(_fee_sy_jys);
            pack.AddValue(_fee_yh);
            pack.AddValue(_fee_js);
            pack.AddValue(_fee_gh);
            pack.AddValue(_fee);
            pack.AddValue(_use_flag);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _business_date = unpack.GetInt("business_date",0);
            _row_position = unpack.GetInt("row_position",0);
            _company_id = unpack.GetInt("company_id",0);
            _fund_id = unpack.GetInt("fund_id",0);
            _asset_id = unpack.GetInt("asset_id",0);
            _report_code = unpack.GetStr("report_code","");
            _stock_name = unpack.GetStr("stock_name","");
            _market_no = unpack.GetInt("market_no",0);
            _deal_amount = unpack.GetDouble("deal_amount",0);
            _deal_price = unpack.GetDouble("deal_price",0);
            _occur_balance = unpack.GetDouble("occur_balance",0);
            _busin_o32 = unpack.GetInt("busin_o32",0);
            _busin_name = unpack.GetStr("busin_name","");
            _stockholder_id = unpack.GetStr("stockholder_id","");
            _branch_entrust_no = unpack.GetStr("branch_entrust_no","");
            _remark = unpack.GetStr("remark","");
            _total_fee = unpack.GetDouble("total_fee",0);
            _fee_commission = unpack.GetDouble("fee_commission",0);
            _fee_sy_jys = unpack.GetDouble("fee_sy_jys",0);
            _fee_yh = unpack.GetDouble("fee_yh",0);
            _fee_js = unpack.GetDouble("fee_js",0);
            _fee_gh = unpack.GetDouble("fee_gh",0);
            _fee = unpack.GetDouble("fee",0);
            // The ' ' default matches the constructor, so a packet without use_flag leaves the
            // same value as a new instance.
            _use_flag = unpack.GetChar("use_flag",' ');
            _error_no = unpack.GetInt("error_no",0);
            _error_info = unpack.GetStr("error_info","");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public obatoplusbranchdataqry_out()
        {
            _report_code="";
            _stock_name="";
            _busin_name="";
            _stockholder_id="";
            _branch_entrust_no="";
            _remark="";
            _use_flag=' ';
            _error_info="";
        }
    }
}
