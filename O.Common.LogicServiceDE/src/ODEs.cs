/*
 * Two row types derived from LSParamBase each keep a flat set of private fields, expose them
 * through properties, and convert them to and from the T2 packer format. Writing takes two steps
 * in a fixed order: PackRowHeader declares every column with its type and, for strings, a width,
 * and then PackRow appends the values by position in that same column order. Reading goes the
 * other way through UnpackRow, which fetches each column by name from the unpacker cast to
 * IT2ResultSet and supplies a fallback value for each type. Every string setter passes its value
 * through the inherited CheckString with a limit equal to the column width declared in the header.
 * The constructors start every string as empty.
 */
using O.Common.T2;
using HSUCF.Communication;
using O.Common.LogicService;
using System.Data;

namespace O.Common.LogicServiceDE
{
  /// <summary>the jy_oExchangeBizRiskDetailServicel structure define.</summary>
	public class jy_oexchangebizriskdetail : LSParamBase
	{
  		/// <summary>
  		/// Backing fields for one risk detail row. The same twenty-five names, in the same order,
  		/// appear in PackRowHeader, PackRow and UnpackRow. Adding, removing or renaming a field
  		/// means editing all three, and for a string or char field the constructor as well.
  		/// </summary>
  		private int _risk_serial_no; 
  		private int _combi_id; 
  		/// <summary>
  		/// invest_type is a char, not an int like its neighbours, so it goes through AddFieldChar
  		/// when packing and GetChar when unpacking.
  		/// </summary>
  		private char _invest_type; 
  		private int _entrust_direction; 
  		private int _market_no; 
  		private string _report_code; 
  		private int _warn_level; 
  		private int _warn_operation; 
  		private int _rule_id; 
  		private int _rule_type; 
  		private string _rule_type_name; 
  		private string _rule_summary; 
  		private int _compare_direction; 
  		/// <summary>
  		/// set_value and calc_value are the only doubles in this row. Both are declared with the
  		/// same AddFieldDouble arguments in PackRowHeader.
  		/// </summary>
  		private double _set_value; 
  		private double _calc_value; 
  		private string _remark_short; 
  		private int _control_layer; 
  		private int _layer_id; 
  		private int _fact_layer_id; 
  		private int _display_unit; 
  		private int _stock_collect;
  		private int _layer_collect; 
  		private char _close_direction; 
  		private int _dim_id; 
  		private int _dimclass_id; 
		
		/// <summary>
		/// 风控流水号 
		/// </summary>
	    public int RiskSerialNo
	    {
	      // Each getter and setter in this file carries MethodImplOptions.NoInlining, so the JIT
	      // keeps every accessor as a real call instead of folding it into the caller. Apart from
	      // the string setters, the accessors only read or write their backing field.
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _risk_serial_no; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _risk_serial_no = value; }
	     
	    }
		/// <summary>
		/// 组合代码 
		/// </summary>
	    public int CombiId
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _combi_id; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _combi_id = value; }
	     
	    }
		/// <summary>
		/// 投资方向(类型) 
		/// </summary>
	    public char InvestType
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _invest_type; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _invest_type = value; }
	     
	    }
		/// <summary>
		/// 委托-方向 
		/// </summary>
	    public int EntrustDirection
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _entrust_direction; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _entrust_direction = value; }
	     
	    }
		/// <summary>
		/// 市场序号 
		/// </summary>
	    public int MarketNo
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _market_no; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _market_no = value; }
	     
	    }
		/// <summary>
		/// 证券代码 
		/// </summary>
	    public string ReportCode
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _report_code; }
      // The value is passed by ref to CheckString with a display label and the limit 32, which is
      // the width report_code gets in PackRowHeader. Because the argument is by ref, CheckString
      // can replace the value before it is stored. Only this setter applies the check, because
      // UnpackRow and the constructor write _report_code directly.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { CheckString(ref value, "报告代码", 32); _report_code = value; }
	     
	    }
		/// <summary>
		/// 预警级别 
		/// </summary>
	    public int WarnLevel
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _warn_level; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _warn_level = value; }
	     
	    }
		/// <summary>
		/// 预警操作 
		/// </summary>
	    public int WarnOperation
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _warn_operation; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _warn_operation = value; }
	     
	    }
		/// <summary>
		/// 规则-标识 
		/// </summary>
	    public int RuleId
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _rule_id; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _rule_id = value; }
	     
	    }
		/// <summary>
		/// 规则-类型 
		/// </summary>
	    public int RuleType
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _rule_type; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _rule_type = value; }
	     
	    }
		/// <summary>
		/// 规则-类型名称 
		/// </summary>
	    public string RuleTypeName
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _rule_type_name; }
      // The limit 64 matches the width of rule_type_name in PackRowHeader, so both must change
      // together.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { CheckString(ref value, "规则类型名称", 64); _rule_type_name = value; }
	     
	    }
		/// <summary>
		/// 规则-摘要 
		/// </summary>
	    public string RuleSummary
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _rule_summary; }
      // The limit 128 matches the width of rule_summary in PackRowHeader.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { CheckString(ref value, "规则摘要", 128); _rule_summary = value; }
	     
	    }
		/// <summary>
		/// 比较-方向 
		/// </summary>
	    public int CompareDirection
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _compare_direction; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _compare_direction = value; }
	     
	    }
		/// <summary>
		/// 设置-值 
		/// </summary>
	    public double SetValue
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _set_value; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _set_value = value; }
	     
	    }
		/// <summary>
		/// 结果-值 
		/// </summary>
	    public double CalcValue
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _calc_value; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _calc_value = value; }
	     
	    }
		/// <summary>
		/// 简要信息 
		/// </summary>
	    public string RemarkShort
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _remark_short; }
      // The limit 128 matches the width of remark_short in PackRowHeader. The label passed to
      // CheckString is the text it receives for this field.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { CheckString(ref value, "数据-备注", 128); _remark_short = value; }
	     
	    }
		/// <summary>
		/// 控盘层 
		/// </summary>
	    public int ControlLayer
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _control_layer; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _control_layer = value; }
	     
	    }
		/// <summary>
		/// 落地层-层级 
		/// </summary>
	    public int LayerId
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _layer_id; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _layer_id = value; }
	     
	    }
		/// <summary>
		/// 落地层-层级 
		/// </summary>
	    public int FactLayerId
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _fact_layer_id; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _fact_layer_id = value; }
	     
	    }
		/// <summary>
		/// 显示-计量单位 
		/// </summary>
	    public int DisplayUnit
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _display_unit; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _display_unit = value; }
	     
	    }
		/// <summary>
		/// 股票-归集 
		/// </summary>
	    public int StockCollect
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _stock_collect; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _stock_collect = value; }
	     
	    }
		/// <summary>
		/// 层级-归集 
		/// </summary>
	    public int LayerCollect
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _layer_collect; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _layer_collect = value; }
	     
	    }
		/// <summary>
		/// 平方向 
		/// </summary>
	    public char CloseDirection
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _close_direction; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _close_direction = value; }
	     
	    }
		/// <summary>
		/// 维度-标示 
		/// </summary>
	    public int DimId
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _dim_id; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _dim_id = value; }
	     
	    }
		/// <summary>
		/// 维度-父类标示 
		/// </summary>
	    public int DimclassId
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _dimclass_id; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _dimclass_id = value; }
	     
	    }
	  
	  
	  
		/// <summary>打包到表头</summary>
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	  public override void PackRowHeader(IT2Packer pack)
	  {
			// Declares the column schema before any row values are added. Each call names the
			// column and fixes its type. The string columns carry the widths 32, 64, 128 and 128,
			// the same limits their setters pass to CheckString. The order of these calls sets the
			// column positions that PackRow must follow exactly.
			pack.AddFieldInt("risk_serial_no");
			pack.AddFieldInt("combi_id");
			pack.AddFieldChar("invest_type");
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("warn_level");
			pack.AddFieldInt("warn_operation");
			pack.AddFieldInt("rule_id");
			pack.AddFieldInt("rule_type");
			pack.AddFieldStr("rule_type_name", 64);
			pack.AddFieldStr("rule_summary", 128);
			pack.AddFieldInt("compare_direction");
			// set_value and calc_value share identical declaration arguments, so changing one
			// without the other makes the two double columns differ.
			pack.AddFieldDouble("set_value", 18, 5);
			pack.AddFieldDouble("calc_value", 18, 5);
			pack.AddFieldStr("remark_short", 128);
			pack.AddFieldInt("control_layer");
			pack.AddFieldInt("layer_id");
			pack.AddFieldInt("fact_layer_id");
			pack.AddFieldInt("display_unit");
			pack.AddFieldInt("stock_collect"); 
			pack.AddFieldInt("layer_collect");
			pack.AddFieldChar("close_direction");
			pack.AddFieldInt("dim_id");
			pack.AddFieldInt("dimclass_id");
    }
  	
  	/// <summary>打包到行</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
	    // Values are appended by position with no column name, so the nth AddValue fills the nth
	    // column declared in PackRowHeader. Swapping the first two lines would put combi_id's
	    // value under risk_serial_no, and because both are ints the types would still line up. The
	    // overload picked for each call follows the field's C# type: int, char, string or double.
	    pack.AddValue( _risk_serial_no) ;
	    pack.AddValue( _combi_id) ;
	    pack.AddValue( _invest_type) ;
	    pack.AddValue( _entrust_direction) ;
	    pack.AddValue( _market_no) ;
	    pack.AddValue( _report_code) ;
	    pack.AddValue( _warn_level) ;
	    pack.AddValue( _warn_operation) ;
	    pack.AddValue( _rule_id) ;
	    pack.AddValue( _rule_type) ;
	    pack.AddValue( _rule_type_name) ;
	    pack.AddValue( _rule_summary) ;
	    pack.AddValue( _compare_direction) ;
	    pack.AddValue( _set_value) ;
	    pack.AddValue( _calc_value) ;
	    pack.AddValue( _remark_short) ;
	    pack.AddValue( _control_layer) ;
	    pack.AddValue( _layer_id) ;
	    pack.AddValue( _fact_layer_id) ;
	    pack.AddValue( _display_unit) ;
	    pack.AddValue( _stock_collect) ;
	    pack.AddValue( _layer_collect) ;
	    pack.AddValue( _close_direction) ;
	    pack.AddValue( _dim_id) ;
	    pack.AddValue( _dimclass_id) ;
   	}
      
	/// <summary>从包里解析出结构</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack)
    {
      // Columns are read by name, so the order of these lines does not matter. The cast requires
      // the unpacker to also implement IT2ResultSet; otherwise the cast throws
      // InvalidCastException before any field is set. The second argument is the fallback passed
      // for each type: 0 for ints, 0d for doubles, "" for strings and a space for chars.
      _risk_serial_no =  ((IT2ResultSet)unpack).GetInt("risk_serial_no", 0);
      _combi_id =  ((IT2ResultSet)unpack).GetInt("combi_id", 0);
      // GetChar is given a space as the fallback, while the constructor starts _invest_type at
      // code zero. A freshly built object and one filled by UnpackRow can therefore hold different
      // invest_type values when no value is read.
      _invest_type =  ((IT2ResultSet)unpack).GetChar("invest_type", ' ');
      _entrust_direction =  ((IT2ResultSet)unpack).GetInt("entrust_direction", 0);
      _market_no =  ((IT2ResultSet)unpack).GetInt("market_no", 0);
      // Fields are assigned directly here and skip the setter, so CheckString does not check
      // unpacked strings against the 32-character limit.
      _report_code =  ((IT2ResultSet)unpack).GetStr("report_code", "");
      _warn_level =  ((IT2ResultSet)unpack).GetInt("warn_level", 0);
      _warn_operation =  ((IT2ResultSet)unpack).GetInt("warn_operation", 0);
      _rule_id =  ((IT2ResultSet)unpack).GetInt("rule_id", 0);
      _rule_type =  ((IT2ResultSet)unpack).GetInt("rule_type", 0);
      _rule_type_name =  ((IT2ResultSet)unpack).GetStr("rule_type_name", "");
      _rule_summary =  ((IT2ResultSet)unpack).GetStr("rule_summary", "");
      _compare_direction =  ((IT2ResultSet)unpack).GetInt("compare_direction", 0);
      // Doubles fall back to 0d, the same value a new object holds, so a zero here cannot be told
      // apart from a missing value by this class.
      _set_value =  ((IT2ResultSet)unpack).GetDouble("set_value", 0d);
      _calc_value =  ((IT2ResultSet)unpack).GetDouble("calc_value", 0d);
      _remark_short =  ((IT2ResultSet)unpack).GetStr("remark_short", "");
      _control_layer =  ((IT2ResultSet)unpack).GetInt("control_layer", 0);
      _layer_id =  ((IT2ResultSet)unpack).GetInt("layer_id", 0);
      _fact_layer_id =  ((IT2ResultSet)unpack).GetInt("fact_layer_id", 0);
      _display_unit =  ((IT2ResultSet)unpack).GetInt("display_unit", 0);
      _stock_collect =  ((IT2ResultSet)unpack).GetInt("stock_collect", 0);
      _layer_collect =  ((IT2ResultSet)unpack).GetInt("layer_collect", 0);
      // Like invest_type, close_direction falls back to a space here but starts at code zero in
      // the constructor.
      _close_direction =  ((IT2ResultSet)unpack).GetChar("close_direction", ' ');
      _dim_id =  ((IT2ResultSet)unpack).GetInt("dim_id", 0);
      _dimclass_id =  ((IT2ResultSet)unpack).GetInt("dimclass_id", 0);
    }
    
    /// <summary>构造jy_oExchangeBizRiskDetailServicel结构</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public jy_oexchangebizriskdetail()
	{
      // The four strings start as "", so PackRow on a freshly built object never hands a null
      // string to AddValue. The two chars are set to code zero, which is also char's default
      // value. Ints and doubles keep their default of zero.
      _invest_type = (char)0;
      _report_code = "";
      _rule_type_name = "";
      _rule_summary = "";
      _remark_short = "";
      _close_direction = (char)0;
	}
}
	
  /// <summary>the jy_oExchangeBizSParamCancelEntrustOut structure define.</summary>
	public class jy_oexchangebizsparamcancelentrustout : LSParamBase
	{
  		/// <summary>
  		/// Backing fields for a second six-column row that follows the same pattern: property
  		/// setters, a header, positional values, and unpacking by name. The names
  		/// entrust_serial_no, entrust_status and risk_serial_no, plus two error text columns and an
  		/// error number, make up the whole row.
  		/// </summary>
  		private int _entrust_serial_no; 
  		private char _entrust_status; 
  		private string _error_info; 
  		private int _error_no; 
  		private string _error_pathinfo; 
  		private int _risk_serial_no; 
		
		/// <summary>
		/// 终端委托-流水号 
		/// </summary>
	    public int EntrustSerialNo
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _entrust_serial_no; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _entrust_serial_no = value; }
	     
	    }
		/// <summary>
		/// 委托-状态 
		/// </summary>
	    public char EntrustStatus
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _entrust_status; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _entrust_status = value; }
	     
	    }
		/// <summary>
		/// 错误-信息 
		/// </summary>
	    public string ErrorInfo
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _error_info; }
      // The limit 1024 is the width error_info gets in PackRowHeader.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { CheckString(ref value, "错误-信息", 1024); _error_info = value; }
	     
	    }
		/// <summary>
		/// 错误-码(废弃) 
		/// </summary>
	    public int ErrorNo
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _error_no; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _error_no = value; }
	     
	    }
		/// <summary>
		/// 错误-路径信息 
		/// </summary>
	    public string ErrorPathinfo
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _error_pathinfo; }
      // The limit 4000 matches the error_pathinfo column width, the largest string width in this
      // file. The label passed to CheckString is the text it receives for this field.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { CheckString(ref value, "错误", 4000); _error_pathinfo = value; }
	     
	    }
		/// <summary>
		/// 风险检查表-流水号 
		/// </summary>
	    public int RiskSerialNo
	    {
	      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get { return _risk_serial_no; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set { _risk_serial_no = value; }
	     
	    }
	  
	  
	  
		/// <summary>打包到表头</summary>
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	  public override void PackRowHeader(IT2Packer pack)
	  {
			// Six columns are declared in the order the fields are listed. PackRow below must
			// append values in this same sequence, or values land in the wrong columns.
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldChar("entrust_status");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_pathinfo", 4000);
			pack.AddFieldInt("risk_serial_no");
    }
  	
  	/// <summary>打包到行</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
	    // The values follow the header order one for one. error_info and error_pathinfo are both
	    // strings, so swapping those two lines would still type-match while putting each text in
	    // the other's column.
	    pack.AddValue( _entrust_serial_no) ;
	    pack.AddValue( _entrust_status) ;
	    pack.AddValue( _error_info) ;
	    pack.AddValue( _error_no) ;
	    pack.AddValue( _error_pathinfo) ;
	    pack.AddValue( _risk_serial_no) ;
   	}
      
	/// <summary>从包里解析出结构</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack)
    {
      // Reads by name with the same fallbacks as the first row type, and the same IT2ResultSet
      // cast requirement.
      _entrust_serial_no =  ((IT2ResultSet)unpack).GetInt("entrust_serial_no", 0);
      // entrust_status falls back to a space, while the constructor starts it at code zero.
      _entrust_status =  ((IT2ResultSet)unpack).GetChar("entrust_status", ' ');
      _error_info =  ((IT2ResultSet)unpack).GetStr("error_info", "");
      _error_no =  ((IT2ResultSet)unpack).GetInt("error_no", 0);
      // The string is stored without passing through the ErrorPathinfo setter, so the 4000 limit
      // is not applied to unpacked text by this class.
      _error_pathinfo =  ((IT2ResultSet)unpack).GetStr("error_pathinfo", "");
      _risk_serial_no =  ((IT2ResultSet)unpack).GetInt("risk_serial_no", 0);
    }
    
    /// <summary>构造jy_oExchangeBizSParamCancelEntrustOut结构</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public jy_oexchangebizsparamcancelentrustout()
	{
      // Both strings start as "", so a new instance packs empty text rather than null.
      // entrust_status starts at code zero, and the three ints stay 0.
      _entrust_status = (char)0;
      _error_info = "";
      _error_pathinfo = "";
	}
}
	
	
}
