/*
 * Defines three row types that carry deal-import data through the T2 packer interface. The first
 * is a full imported deal record with processing status and error fields. The second is a short
 * row of amount and price against ins_id, ins_stock_id and trade_interface_type. The third is a
 * result row with error number, error text and path text for the same ins_id and ins_stock_id
 * pair. Each class keeps its values in private fields and exposes them through properties; string
 * setters pass the value through CheckString with a length. PackRowHeader declares the columns,
 * PackRow adds values for them in the same order, and UnpackRow reads each column back by name.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP 
{
    /// <summary>
    /// 成交导入更新到中间表
    /// </summary>
    public class jy_oimport_dealimportselect:LSParamBase
    {
    	/// <summary>
    	/// Fields are declared in the same order as the columns in PackRowHeader and the values in
    	/// PackRow. The int and double fields start at 0 by language default, while the strings and
    	/// chars are set in the constructor.
    	/// </summary>
    	private	int 	_fund_id;
    	private	int 	_asset_id;
    	private	string 	_stockholder_id;
    	private	int 	_market_no;
    	private	string 	_report_code;
    	private	string 	_stock_name;
    	private	int 	_entrust_direction;
    	private	string 	_out_entrust_direction;
    	private	string 	_account_str;
    	private	char 	_capital_account_type;
    	private	double 	_deal_price;
    	private	double 	_deal_amount;
    	private	char 	_process_status;
    	private	int 	_import_time;
    	private	int 	_deal_date;
    	private	string 	_deal_no;
    	private	int 	_error_no;
    	private	string 	_error_info;
    	private	int 	_terminal_id;
    	private	string 	_strategy_str;
    	
        /// <summary>
        /// fund_id
        /// </summary>		
        public int FundId
        {
            // Every accessor in this file carries NoInlining, so the JIT keeps each get and set as
            // a real call instead of folding it into the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }
        
        /// <summary>
        /// asset_id
        /// </summary>		
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }
        
        /// <summary>
        /// stockholder_id
        /// </summary>		
        public string StockholderId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stockholder_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // CheckString receives the value by ref, so what gets stored is whatever it leaves
			    // in value. The limit 20 is the same width given to stockholder_id in
			    // PackRowHeader; change the two together.
			    CheckString(ref value, "StockholderId", 20);
                _stockholder_id = value; 
            }
        }
        
        /// <summary>
        /// market_no
        /// </summary>		
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value; }
        }
        
        /// <summary>
        /// report_code
        /// </summary>		
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // Limit 32 matches the report_code width declared in PackRowHeader.
			    CheckString(ref value, "ReportCode", 32);
                _report_code = value; 
            }
        }
        
        /// <summary>
        /// stock_name
        /// </summary>		
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // 128 mirrors the stock_name width in PackRowHeader.
			    CheckString(ref value, "StockName", 128);
                _stock_name = value; 
            }
        }
        
        /// <summary>
        /// entrust_direction
        /// </summary>		
        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_direction; }
            // EntrustDirection is held as an int, and OutEntrustDirection below is a separate
            // string of up to 64. Nothing in this class converts one into the other, so each must
            // be set on its own.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_direction = value; }
        }
        
        /// <summary>
        /// out_entrust_direction
        /// </summary>		
        public string OutEntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _out_entrust_direction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // Limit 64 matches the out_entrust_direction width in PackRowHeader.
			    CheckString(ref value, "OutEntrustDirection", 64);
                _out_entrust_direction = value; 
            }
        }
        
        /// <summary>
        /// account_str
        /// </summary>		
        public string AccountStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _account_str; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // AccountStr and StrategyStr both use 128, the same as their column widths in
			    // PackRowHeader.
			    CheckString(ref value, "AccountStr", 128);
                _account_str = value; 
            }
        }
        
        /// <summary>
        /// capital_account_type
        /// </summary>		
        public char CapitalAccountType
        {
            // Char fields, this one and ProcessStatus, default to a space rather than '\0', both
            // in the constructor and when UnpackRow finds no value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _capital_account_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _capital_account_type = value; }
        }
        
        /// <summary>
        /// deal_price
        /// </summary>		
        public double DealPrice
        {
            // DealPrice and DealAmount are plain doubles with no range check in the setter; any
            // value, including negative or NaN, is stored and packed as given.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_price = value; }
        }
        
        /// <summary>
        /// deal_amount
        /// </summary>		
        public double DealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_amount = value; }
        }
        
        /// <summary>
        /// process_status
        /// </summary>		
        public char ProcessStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _process_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _process_status = value; }
        }
        
        /// <summary>
        /// import_time
        /// </summary>		
        public int ImportTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _import_time; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _import_time = value; }
        }
        
        /// <summary>
        /// deal_date
        /// </summary>		
        public int DealDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_date = value; }
        }
        
        /// <summary>
        /// deal_no
        /// </summary>		
        public string DealNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // Limit 64 matches the deal_no column width.
			    CheckString(ref value, "DealNo", 64);
                _deal_no = value; 
            }
        }
        
        /// <summary>
        /// error_no
        /// </summary>		
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        
        /// <summary>
        /// error_info
        /// </summary>		
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // Limit 1024 matches the error_info column here and the ErrorInfo limit in
			    // jy_oimport_insdealinforesult.
			    CheckString(ref value, "ErrorInfo", 1024);
                _error_info = value; 
            }
        }
        
        /// <summary>
        /// terminal_id
        /// </summary>		
        public int TerminalId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _terminal_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _terminal_id = value; }
        }
        
        /// <summary>
        /// strategy_str
        /// </summary>		
        public string StrategyStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _strategy_str; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // Last property; its limit of 128 matches the final column in PackRowHeader.
			    CheckString(ref value, "StrategyStr", 128);
                _strategy_str = value; 
            }
        }
        
        /// <summary>
        /// 输出头定义
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Column order and widths here define the layout that PackRow fills by position. For
            // example, the third column is stockholder_id with width 20, so the third AddValue in
            // PackRow must be _stockholder_id.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("stockholder_id", 20);
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldInt("entrust_direction");
            pack.AddFieldStr("out_entrust_direction", 64);
            pack.AddFieldStr("account_str", 128);
            pack.AddFieldChar("capital_account_type");
            // deal_price is declared with 20 and 12 and deal_amount with 20 and 4.
            // jy_oimport_insdealinfo declares the same pairs for its own copies of these two
            // columns.
            pack.AddFieldDouble("deal_price", 20, 12);
            pack.AddFieldDouble("deal_amount", 20, 4);
            pack.AddFieldChar("process_status");
            pack.AddFieldInt("import_time");
            pack.AddFieldInt("deal_date");
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldInt("terminal_id");
            pack.AddFieldStr("strategy_str", 128);
        }
        
        /// <summary>
        /// 输出行数据
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // AddValue carries no column name, so values bind to the header by position.
            // Inserting, removing or reordering a line here without the same change in
            // PackRowHeader shifts every later value into the wrong column.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_out_entrust_direction);
            pack.AddValue(_account_str);
            // The char overload of AddValue is used for the two char fields, matching the
            // AddFieldChar columns in the header.
            pack.AddValue(_capital_account_type);
            pack.AddValue(_deal_price);
            pack.AddValue(_deal_amount);
            pack.AddValue(_process_status);
            pack.AddValue(_import_time);
            pack.AddValue(_deal_date);
            pack.AddValue(_deal_no);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_terminal_id);
            pack.AddValue(_strategy_str);
        }
        
        /// <summary>
        /// 输入行数据
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each column is looked up by name, so the order of these lines does not matter, and
            // the second argument supplies the value used when the column is absent. Fields are
            // assigned directly, so the CheckString limits in the setters are not applied to
            // unpacked values.
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _stockholder_id = unpack.GetStr("stockholder_id", "");
            _market_no = unpack.GetInt("market_no", 0);
            _report_code = unpack.GetStr("report_code", "");
            _stock_name = unpack.GetStr("stock_name", "");
            _entrust_direction = unpack.GetInt("entrust_direction", 0);
            _out_entrust_direction = unpack.GetStr("out_entrust_direction", "");
            _account_str = unpack.GetStr("account_str", "");
            // A missing capital_account_type or process_status yields a space, the same value the
            // constructor sets.
            _capital_account_type = unpack.GetChar("capital_account_type", ' ');
            _deal_price = unpack.GetDouble("deal_price", 0.0);
            _deal_amount = unpack.GetDouble("deal_amount", 0.0);
            _process_status = unpack.GetChar("process_status", ' ');
            _import_time = unpack.GetInt("import_time", 0);
            _deal_date = unpack.GetInt("deal_date", 0);
            _deal_no = unpack.GetStr("deal_no", "");
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
            _terminal_id = unpack.GetInt("terminal_id", 0);
            _strategy_str = unpack.GetStr("strategy_str", "");
        }
        
        /// <summary>
        /// 初始化缺省值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oimport_dealimportselect()
            : base()
        {
            // Only strings and chars need setting here. Strings start empty instead of null, so
            // PackRow on a new instance adds empty strings for any property never assigned.
            _stockholder_id = "";
            _report_code = "";
            _stock_name = "";
            _out_entrust_direction = "";
            _account_str = "";
            // Both char fields start as a space, in line with the UnpackRow defaults.
            _capital_account_type = ' ';
            _process_status = ' ';
            _deal_no = "";
            _error_info = "";
            _strategy_str = "";
        }
    }
    
    /// <summary>
    /// 中间表成交数据
    /// </summary>
    public class jy_oimport_insdealinfo:LSParamBase
    {
    	/// <summary>
    	/// Holds amount and price for one ins_id and ins_stock_id pair, plus trade_interface_type.
    	/// It has no string fields, so no setter here calls CheckString and the constructor has
    	/// nothing to initialise.
    	/// </summary>
    	private	int 	_ins_id;
    	private	int 	_ins_stock_id;
    	private	double 	_deal_amount;
    	private	double 	_deal_price;
    	private	int 	_trade_interface_type;
    	
        /// <summary>
        /// ins_id
        /// </summary>		
        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_id = value; }
        }
        
        /// <summary>
        /// ins_stock_id
        /// </summary>		
        public int InsStockId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_stock_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_stock_id = value; }
        }
        
        /// <summary>
        /// deal_amount
        /// </summary>		
        public double DealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_amount = value; }
        }
        
        /// <summary>
        /// deal_price
        /// </summary>		
        public double DealPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_price = value; }
        }
        
        /// <summary>
        /// trade_interface_type
        /// </summary>		
        public int TradeInterfaceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trade_interface_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trade_interface_type = value; }
        }
        
        /// <summary>
        /// 输出头定义
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // deal_amount is declared before deal_price here, the reverse of
            // jy_oimport_dealimportselect. PackRow below follows this class's own order.
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldDouble("deal_amount", 20, 4);
            pack.AddFieldDouble("deal_price", 20, 12);
            pack.AddFieldInt("trade_interface_type");
        }
        
        /// <summary>
        /// 输出行数据
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values follow this header's order: ins_id, ins_stock_id, amount, then price, then
            // trade_interface_type.
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_deal_amount);
            pack.AddValue(_deal_price);
            pack.AddValue(_trade_interface_type);
        }
        
        /// <summary>
        /// 输入行数据
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every field falls back to 0 or 0.0 when its column is missing, the same as a freshly
            // constructed instance.
            _ins_id = unpack.GetInt("ins_id", 0);
            _ins_stock_id = unpack.GetInt("ins_stock_id", 0);
            _deal_amount = unpack.GetDouble("deal_amount", 0.0);
            _deal_price = unpack.GetDouble("deal_price", 0.0);
            _trade_interface_type = unpack.GetInt("trade_interface_type", 0);
        }
        
        /// <summary>
        /// 初始化缺省值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oimport_insdealinfo()
            : base()
        {
        }
    }
    
    /// <summary>
    /// 中间表成交数据结果
    /// </summary>
    public class jy_oimport_insdealinforesult:LSParamBase
    {
    	/// <summary>
    	/// Result row for one ins_id and ins_stock_id pair. It uses the same field names as
    	/// jy_oimport_insdealinfo, plus an error number, error text up to 1024 and path text up to
    	/// 4000.
    	/// </summary>
    	private	int 	_ins_id;
    	private	int 	_ins_stock_id;
    	private	int 	_error_no;
    	private	string 	_error_info;
    	private	string 	_error_pathinfo;
    	
        /// <summary>
        /// ins_id
        /// </summary>		
        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_id = value; }
        }
        
        /// <summary>
        /// ins_stock_id
        /// </summary>		
        public int InsStockId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_stock_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_stock_id = value; }
        }
        
        /// <summary>
        /// error_no
        /// </summary>		
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        
        /// <summary>
        /// error_info
        /// </summary>		
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    CheckString(ref value, "ErrorInfo", 1024);
                _error_info = value; 
            }
        }
        
        /// <summary>
        /// error_pathinfo
        /// </summary>		
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
			    // 4000 is the widest limit in the file and matches the error_pathinfo column in
			    // PackRowHeader.
			    CheckString(ref value, "ErrorPathinfo", 4000);
                _error_pathinfo = value; 
            }
        }
        
        /// <summary>
        /// 输出头定义
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Five columns, all bound by position to the five AddValue calls in PackRow; the two
            // string widths match the setter limits.
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldStr("error_pathinfo", 4000);
        }
        
        /// <summary>
        /// 输出行数据
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Same order as the header: the two ids, then error_no, error_info and error_pathinfo.
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }
        
        /// <summary>
        /// 输入行数据
        /// </summary>		
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Missing ids and error_no read as 0 and missing texts as empty strings, matching the
            // constructor's starting state.
            _ins_id = unpack.GetInt("ins_id", 0);
            _ins_stock_id = unpack.GetInt("ins_stock_id", 0);
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
            _error_pathinfo = unpack.GetStr("error_pathinfo", "");
        }
        
        /// <summary>
        /// 初始化缺省值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oimport_insdealinforesult()
            : base()
        {
            // Both strings start empty and the ints stay 0 by language default. A new result
            // packed unchanged therefore sends error_no 0 with empty error_info and
            // error_pathinfo.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
