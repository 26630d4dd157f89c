/*
 * Holds one row of account data as 31 private fields behind public properties, and moves that row
 * to and from the T2 packer and unpacker types. PackRowHeader declares each column's name and
 * type, plus sizes for strings and doubles. PackRow then appends the current field values, and
 * UnpackRow fills the fields back in by column name. PackRow's values line up with the header's
 * columns only by position, so the two lists must keep the same order and the same count. String
 * setters call CheckString with the same name and size the header declares, while the constructor
 * and UnpackRow write fields directly.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Overrides three row methods of LSParamBase, so code holding the base type can pack and
    /// unpack an instance of this class. Every accessor and method carries NoInlining, so the JIT
    /// keeps each one as a separate call.
    /// </summary>
    public class yh_ocapitalaccount : LSParamBase
{
    		/// <summary>
    		/// Integer properties such as this one have plain setters with no range check. Any
    		/// Int32, including 0 or a negative, is stored as given, and 0 is what a new instance
    		/// holds.
    		/// </summary>
    		private Int32 _fund_id;
    		public Int32 FundId
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _fund_id; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _fund_id = value; }
    		}
    
    		/// <summary>
    		/// The setter passes the value by ref to CheckString with the column name and 256, the
    		/// same size PackRowHeader declares for fund_name, so the call can replace the value
    		/// before it is stored. Keep the setter size and the header size equal when changing
    		/// either.
    		/// </summary>
    		private String _fund_name;
    		public String FundName
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _fund_name; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "fund_name", 256); _fund_name = value; }
    		}
    
    		private String _fund_caption;
    		public String FundCaption
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _fund_caption; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "fund_caption", 256); _fund_caption = value; }
    		}
    
    		private Int32 _broker_id;
    		public Int32 BrokerId
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _broker_id; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _broker_id = value; }
    		}
    
    		private String _broker_name;
    		public String BrokerName
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _broker_name; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "broker_name", 128); _broker_name = value; }
    		}
    
    		private Int32 _branch_id;
    		public Int32 BranchId
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _branch_id; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _branch_id = value; }
    		}
    
    		private String _branch_name;
    		public String BranchName
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _branch_name; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "branch_name", 128); _branch_name = value; }
    		}
    
    		private Int32 _capital_account_id;
    		public Int32 CapitalAccountId
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _capital_account_id; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _capital_account_id = value; }
    		}
    
    		private String _capital_account_name;
    		public String CapitalAccountName
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _capital_account_name; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "capital_account_name", 128); _capital_account_name = value; }
    		}
    
    		/// <summary>
    		/// The 4000 size here is the largest of the string columns and appears again in
    		/// PackRowHeader, so both must change together.
    		/// </summary>
    		private String _market_no_list;
    		public String MarketNoList
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _market_no_list; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "market_no_list", 4000); _market_no_list = value; }
    		}
    
    		private String _capital_account_no;
    		public String CapitalAccountNo
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _capital_account_no; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "capital_account_no", 128); _capital_account_no = value; }
    		}
    
    		/// <summary>
    		/// Char fields start as a space rather than the default '\0', because the constructor
    		/// sets them. UnpackRow also passes a space when reading this column.
    		/// </summary>
    		private Char _pwd_verify_status;
    		public Char PwdVerifyStatus
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _pwd_verify_status; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _pwd_verify_status = value; }
    		}
    
    		private Int32 _company_id;
    		public Int32 CompanyId
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _company_id; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _company_id = value; }
    		}
    
    		private String _business_property_list;
    		public String BusinessPropertyList
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _business_property_list; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "business_property_list", 128); _business_property_list = value; }
    		}
    
    		private String _capital_account_no_liq;
    		public String CapitalAccountNoLiq
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _capital_account_no_liq; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "capital_account_no_liq", 128); _capital_account_no_liq = value; }
    		}
    
    		private Char _capitalacct_status;
    		public Char CapitalacctStatus
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _capitalacct_status; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _capitalacct_status = value; }
    		}
    
    		private Char _report_type;
    		public Char ReportType
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _report_type; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _report_type = value; }
    		}
    
    		private String _branch_operator_no;
    		public String BranchOperatorNo
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _branch_operator_no; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "branch_operator_no", 32); _branch_operator_no = value; }
    		}
    
    		private Int32 _default_asset;
    		public Int32 DefaultAsset
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _default_asset; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _default_asset = value; }
    		}
    
    		private String _asset_name;
    		public String AssetName
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _asset_name; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { CheckString(ref value, "asset_name", 128); _asset_name = value; }
    		}
    
    		/// <summary>
    		/// The three ratio fields and the two rate fields are declared in the header with 15
    		/// and 8, while the three limit fields use 18 and 2. The setters store any double
    		/// unchanged, including NaN or infinity.
    		/// </summary>
    		private Double _fetch_assure_ratio;
    		public Double FetchAssureRatio
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _fetch_assure_ratio; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _fetch_assure_ratio = value; }
    		}
    
    		private Double _supply_assure_ratio;
    		public Double SupplyAssureRatio
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _supply_assure_ratio; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _supply_assure_ratio = value; }
    		}
    
    		private Double _close_assure_ratio;
    		public Double CloseAssureRatio
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _close_assure_ratio; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _close_assure_ratio = value; }
    		}
    
    		private Double _rz_limit;
    		public Double RzLimit
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _rz_limit; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _rz_limit = value; }
    		}
    
    		private Double _rq_limit;
    		public Double RqLimit
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _rq_limit; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _rq_limit = value; }
    		}
    
    		private Double _total_limit;
    		public Double TotalLimit
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _total_limit; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _total_limit = value; }
    		}
    
    		private Double _rz_rate;
    		public Double RzRate
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _rz_rate; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _rz_rate = value; }
    		}
    
    		private Double _rq_rate;
    		public Double RqRate
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _rq_rate; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _rq_rate = value; }
    		}
    
    		/// <summary>
    		/// InputDate is a plain Int32 with no format check on set, and a new instance holds 0.
    		/// </summary>
    		private Int32 _input_date;
    		public Int32 InputDate
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _input_date; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _input_date = value; }
    		}
    
    		private Char _capital_account_liq_type;
    		public Char CapitalAccountLiqType
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _capital_account_liq_type; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _capital_account_liq_type = value; }
    		}
    
    		/// <summary>
    		/// This is the last field in all three row methods. A column added after it must be
    		/// added at the same position in PackRowHeader, PackRow and UnpackRow.
    		/// </summary>
    		private Int32 _op_bid_combi_id;
    		public Int32 OpBidCombiId
    		{
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			get { return _op_bid_combi_id; }
    			[MethodImpl(MethodImplOptions.NoInlining)]
    			set { _op_bid_combi_id = value; }
    		}
    
        
        /// <summary>
        /// Declares the 31 columns in the same order PackRow writes values. AddFieldInt,
        /// AddFieldChar, AddFieldStr and AddFieldDouble choose the column type, and the string and
        /// double calls also carry sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
          // This first column pairs with the first AddValue in PackRow, which writes _fund_id.
          pack.AddFieldInt("fund_id");
          pack.AddFieldStr("fund_name", 256);
          pack.AddFieldStr("fund_caption", 256);
          pack.AddFieldInt("broker_id");
          pack.AddFieldStr("broker_name", 128);
          pack.AddFieldInt("branch_id");
          pack.AddFieldStr("branch_name", 128);
          pack.AddFieldInt("capital_account_id");
          pack.AddFieldStr("capital_account_name", 128);
          // market_no_list gets 4000, matching MarketNoList's setter. The other string columns use
          // 256, 128 or 32, each equal to the size in that property's setter.
          pack.AddFieldStr("market_no_list", 4000);
          pack.AddFieldStr("capital_account_no", 128);
          pack.AddFieldChar("pwd_verify_status");
          pack.AddFieldInt("company_id");
          pack.AddFieldStr("business_property_list", 128);
          pack.AddFieldStr("capital_account_no_liq", 128);
          pack.AddFieldChar("capitalacct_status");
          pack.AddFieldChar("report_type");
          pack.AddFieldStr("branch_operator_no", 32);
          pack.AddFieldInt("default_asset");
          pack.AddFieldStr("asset_name", 128);
          pack.AddFieldDouble("fetch_assure_ratio",15,8);
          pack.AddFieldDouble("supply_assure_ratio",15,8);
          pack.AddFieldDouble("close_assure_ratio",15,8);
          // The limit columns take 18 and 2, while the ratio and rate columns around them take 15
          // and 8.
          pack.AddFieldDouble("rz_limit",18,2);
          pack.AddFieldDouble("rq_limit",18,2);
          pack.AddFieldDouble("total_limit",18,2);
          pack.AddFieldDouble("rz_rate",15,8);
          pack.AddFieldDouble("rq_rate",15,8);
          pack.AddFieldInt("input_date");
          pack.AddFieldChar("capital_account_liq_type");
          pack.AddFieldInt("op_bid_combi_id");
          
    }

    /// <summary>
    /// Appends the 31 current field values with AddValue, one per column in header order. The
    /// static type of each field picks which AddValue overload runs. The backing fields are read
    /// directly, so no setter logic runs here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
          // For example, with FundId 7 and FundName "A", the first two values written are 7 and
          // "A". They land in the fund_id and fund_name columns only because the header declared
          // those columns first.
          pack.AddValue(_fund_id);
          pack.AddValue(_fund_name);
          pack.AddValue(_fund_caption);
          pack.AddValue(_broker_id);
          pack.AddValue(_broker_name);
          pack.AddValue(_branch_id);
          pack.AddValue(_branch_name);
          pack.AddValue(_capital_account_id);
          pack.AddValue(_capital_account_name);
          pack.AddValue(_market_no_list);
          pack.AddValue(_capital_account_no);
          // Char values go out as stored, so an instance that was never given a value sends the
          // space set in the constructor.
          pack.AddValue(_pwd_verify_status);
          pack.AddValue(_company_id);
          pack.AddValue(_business_property_list);
          pack.AddValue(_capital_account_no_liq);
          pack.AddValue(_capitalacct_status);
          pack.AddValue(_report_type);
          pack.AddValue(_branch_operator_no);
          pack.AddValue(_default_asset);
          pack.AddValue(_asset_name);
          pack.AddValue(_fetch_assure_ratio);
          pack.AddValue(_supply_assure_ratio);
          pack.AddValue(_close_assure_ratio);
          pack.AddValue(_rz_limit);
          pack.AddValue(_rq_limit);
          pack.AddValue(_total_limit);
          pack.AddValue(_rz_rate);
          pack.AddValue(_rq_rate);
          pack.AddValue(_input_date);
          pack.AddValue(_capital_account_liq_type);
          pack.AddValue(_op_bid_combi_id);
          
    }

    /// <summary>
    /// Reads each field from the unpacker by column name, so unlike PackRow it does not depend on
    /// column order. It writes the backing fields directly, skipping the CheckString calls in the
    /// setters.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack)
    {
          // Each read passes a second value of 0, 0.0, "" or ' '. That value equals what the
          // constructor or the language default gives the same field.
          _fund_id = unpack.GetInt("fund_id", 0);
          _fund_name = unpack.GetStr("fund_name", "");
          _fund_caption = unpack.GetStr("fund_caption", "");
          _broker_id = unpack.GetInt("broker_id", 0);
          _broker_name = unpack.GetStr("broker_name", "");
          _branch_id = unpack.GetInt("branch_id", 0);
          _branch_name = unpack.GetStr("branch_name", "");
          _capital_account_id = unpack.GetInt("capital_account_id", 0);
          _capital_account_name = unpack.GetStr("capital_account_name", "");
          _market_no_list = unpack.GetStr("market_no_list", "");
          _capital_account_no = unpack.GetStr("capital_account_no", "");
          // The four char columns are read with a space, the same value the constructor stores for
          // them.
          _pwd_verify_status = unpack.GetChar("pwd_verify_status", ' ');
          _company_id = unpack.GetInt("company_id", 0);
          _business_property_list = unpack.GetStr("business_property_list", "");
          _capital_account_no_liq = unpack.GetStr("capital_account_no_liq", "");
          _capitalacct_status = unpack.GetChar("capitalacct_status", ' ');
          _report_type = unpack.GetChar("report_type", ' ');
          _branch_operator_no = unpack.GetStr("branch_operator_no", "");
          _default_asset = unpack.GetInt("default_asset", 0);
          _asset_name = unpack.GetStr("asset_name", "");
          // Doubles are read with 0.0, matching the zero a new instance holds, since the
          // constructor leaves numeric fields at their default.
          _fetch_assure_ratio = unpack.GetDouble("fetch_assure_ratio", 0.0);
          _supply_assure_ratio = unpack.GetDouble("supply_assure_ratio", 0.0);
          _close_assure_ratio = unpack.GetDouble("close_assure_ratio", 0.0);
          _rz_limit = unpack.GetDouble("rz_limit", 0.0);
          _rq_limit = unpack.GetDouble("rq_limit", 0.0);
          _total_limit = unpack.GetDouble("total_limit", 0.0);
          _rz_rate = unpack.GetDouble("rz_rate", 0.0);
          _rq_rate = unpack.GetDouble("rq_rate", 0.0);
          _input_date = unpack.GetInt("input_date", 0);
          _capital_account_liq_type = unpack.GetChar("capital_account_liq_type", ' ');
          _op_bid_combi_id = unpack.GetInt("op_bid_combi_id", 0);
          
    }

    /// <summary>
    /// Sets each of the 11 string fields to string.Empty and each of the 4 char fields to a space.
    /// Int32 and Double fields stay at 0 by default, so no string field is null right after
    /// construction.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public yh_ocapitalaccount() : base()
    {
		// These direct writes skip CheckString, just as the writes in UnpackRow do.
		_fund_name = string.Empty;
		_fund_caption = string.Empty;
		_broker_name = string.Empty;
		_branch_name = string.Empty;
		_capital_account_name = string.Empty;
		_market_no_list = string.Empty;
		_capital_account_no = string.Empty;
		// Char fields are set to a space in between the string fields, following declaration
		// order.
		_pwd_verify_status = ' ';
		_business_property_list = string.Empty;
		_capital_account_no_liq = string.Empty;
		_capitalacct_status = ' ';
		_report_type = ' ';
		_branch_operator_no = string.Empty;
		_asset_name = string.Empty;
		// This is the last of the four char fields set to a space. OpBidCombiId and the other
		// numeric fields need no line here, because the language default already matches
		// UnpackRow's 0 and 0.0.
		_capital_account_liq_type = ' ';
        
    }
}

}
