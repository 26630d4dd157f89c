/*
 * Holds one row of 21 typed fields and moves it to and from a T2 pack. PackRowHeader declares the
 * columns with their keys, types and widths, PackRow appends the current field values in that same
 * order, and UnpackRow fills the fields back by column key. Each string setter passes its value
 * through CheckString with the same key as its column and a limit equal to that column's declared
 * width. UnpackRow and the constructor write the backing fields directly and skip the setters. The
 * constructor starts every string as empty and every char as a space.
 */
using HSUCF.Communication;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
      ///<summary>
      ///jy_opbthspbfiledealimport 股票期权文件处理
   ///</summary>
   public class jy_opbthspbfiledealimport: LSParamBase
   {
   	/// <summary>
   	/// Backing field for FundNo. Like the other string fields, it is read by PackRow and written
   	/// directly by UnpackRow, so only values assigned through the property go through CheckString.
   	/// </summary>
   	private string _fund_no;
   	///<summary>
   	///基金代码
   	///</summary>
   	public string FundNo
   	{
   		// NoInlining stops the JIT from inlining these accessors, so each get and set stays a
   		// separate call, as on every member of this class.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _fund_no;}
   		// CheckString takes the value by ref, so it can change what is stored before the
   		// assignment. Key 13230 and limit 16 match this column's declaration in PackRowHeader and
   		// its read in UnpackRow, so change all three together.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(13230), 16); _fund_no = value;}
   	}
   	private string _asset_code;
   	///<summary>
   	///证券代码
   	///</summary>
   	public string AssetCode
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _asset_code;}
   		// Limit 32 matches the width declared for key 13248 in PackRowHeader.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(13248), 32); _asset_code = value;}
   	}
   	private string _combi_code;
   	///<summary>
   	///组合代码
   	///</summary>
   	public string CombiCode
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _combi_code;}
   		// Limit 16 matches the width declared for key 13272 in the header.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(13272), 16); _combi_code = value;}
   	}
   	private string _branch_stock_account;
   	///<summary>
   	///证券账户
   	///</summary>
   	public string BranchStockAccount
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_stock_account;}
   		// Limit 20 matches the width declared for key 19562 in the header.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(19562), 20); _branch_stock_account = value;}
   	}
   	/// <summary>
   	/// The currency char has no check in its setter. Its column key 19686 appears only in
   	/// PackRowHeader and UnpackRow, because no setter uses it.
   	/// </summary>
   	private char _branch_money_type;
   	///<summary>
   	///币种
   	///</summary>
   	public char BranchMoneyType
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_money_type;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_money_type = value;}
   	}
   	private string _branch_report_no;
   	///<summary>
   	///交易所席位代码
   	///</summary>
   	public string BranchReportNo
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_report_no;}
   		// Limit 64 matches the header width for key 19172.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(19172), 64); _branch_report_no = value;}
   	}
   	private string _market_name;
   	///<summary>
   	///交易所名称
   	///</summary>
   	public string MarketName
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _market_name;}
   		// Limit 128 matches the header width for key 1388. It is the widest string column, shared
   		// with the property column below.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(1388), 128); _market_name = value;}
   	}
   	private string _branch_report_code;
   	///<summary>
   	///席位类型
   	///</summary>
   	public string BranchReportCode
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_report_code;}
   		// Limit 32 matches the header width for key 19606.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(19606), 32); _branch_report_code = value;}
   	}
   	/// <summary>
   	/// Price, amount, balance and fee are plain doubles with unchecked setters. They start at 0 and
   	/// are read back with a fallback of 0.
   	/// </summary>
   	private double _branch_business_price;
   	///<summary>
   	///成交价格
   	///</summary>
   	public double BranchBusinessPrice
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_business_price;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_business_price = value;}
   	}
   	private double _branch_occur_amount;
   	///<summary>
   	///发生数量
   	///</summary>
   	public double BranchOccurAmount
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_occur_amount;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_occur_amount = value;}
   	}
   	private string _branch_entrust_no;
   	///<summary>
   	///委托编号
   	///</summary>
   	public string BranchEntrustNo
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_entrust_no;}
   		// Limit 64 matches the header width for key 18626.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(18626), 64); _branch_entrust_no = value;}
   	}
   	private string _branch_business_no;
   	///<summary>
   	///成交编号
   	///</summary>
   	public string BranchBusinessNo
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_business_no;}
   		// Limit 64 matches the header width for key 19646.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(19646), 64); _branch_business_no = value;}
   	}
   	/// <summary>
   	/// Date and time are plain ints with no setter check. Each is declared with AddFieldInt, packed
   	/// as an int, and read back with a fallback of 0.
   	/// </summary>
   	private int _branch_date;
   	///<summary>
   	///日期
   	///</summary>
   	public int BranchDate
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_date;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_date = value;}
   	}
   	private int _branch_business_time;
   	///<summary>
   	///时间
   	///</summary>
   	public int BranchBusinessTime
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_business_time;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_business_time = value;}
   	}
   	private double _branch_business_balance;
   	///<summary>
   	///业务余额
   	///</summary>
   	public double BranchBusinessBalance
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_business_balance;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_business_balance = value;}
   	}
   	private string _branch_prop;
   	///<summary>
   	///属性
   	///</summary>
   	public string BranchProp
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_prop;}
   		// Limit 128 matches the header width for key 19276.
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{ CheckString(ref value,ProtectedStrings.Decoder.Get(19276), 128); _branch_prop = value;}
   	}
   	/// <summary>
   	/// Direction and the open/close flag are chars with unchecked setters. An unset one stays the
   	/// space the constructor gave it.
   	/// </summary>
   	private char _branch_future_direction;
   	///<summary>
   	///多空方向
   	///</summary>
   	public char BranchFutureDirection
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_future_direction;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_future_direction = value;}
   	}
   	private char _close_type;
   	///<summary>
   	///开平标志
   	///</summary>
   	public char CloseType
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _close_type;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _close_type = value;}
   	}
   	private double _branch_exchange_fare5;
   	///<summary>
   	///经手费
   	///</summary>
   	public double BranchExchangeFare5
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _branch_exchange_fare5;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _branch_exchange_fare5 = value;}
   	}
   	/// <summary>
   	/// The last two int columns use keys 20002 and 18664. RowPosition is the final value in
   	/// PackRowHeader, PackRow and UnpackRow alike.
   	/// </summary>
   	private int _extsystem_id;
   	///<summary>
   	///外部系统编号
   	///</summary>
   	public int ExtsystemId
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _extsystem_id;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _extsystem_id = value;}
   	}
   	private int _row_position;
   	///<summary>
   	///数据位置
   	///</summary>
   	public int RowPosition
   	{
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		get{ return _row_position;}
   		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   		set{  _row_position = value;}
   	}          
            /// <summary>
            /// Declares the 21 columns in the fixed order that PackRow relies on. Strings carry
            /// their maximum widths, chars and ints carry no size, and doubles go through
            /// ExtendPackMethod with two numeric arguments. Each key here is the same one used by
            /// the matching setter and by UnpackRow, so a key changed in one place must change in
            /// all three.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   	public override void PackRowHeader(IT2Packer pack)
   	{
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(13230), 16);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(13248), 32);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(13272), 16);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(19562), 20);
   		// The currency column is added as a char, in the same position where PackRow adds the char
   		// field.
   		pack.AddFieldChar(ProtectedStrings.Decoder.Get(19686));
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(19172), 64);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(1388), 128);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(19606), 32);
   		// The price column is declared with 20 and 12. The amount, balance and fee columns below
   		// all use 18 and 2.
   		ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Decoder.Get(19724), 20, 12);
   		ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Decoder.Get(19770), 18, 2);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(18626), 64);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(19646), 64);
   		// Date and time follow the two number strings. PackRow adds them in the same place.
   		pack.AddFieldInt(ProtectedStrings.Decoder.Get(19812));
   		pack.AddFieldInt(ProtectedStrings.Decoder.Get(19838));
   		ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Decoder.Get(11806), 18, 2);
   		pack.AddFieldStr(ProtectedStrings.Decoder.Get(19276), 128);
   		pack.AddFieldChar(ProtectedStrings.Decoder.Get(19882));
   		pack.AddFieldChar(ProtectedStrings.Decoder.Get(19932));
   		ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Decoder.Get(19956), 18, 2);
   		pack.AddFieldInt(ProtectedStrings.Decoder.Get(20002));
   		pack.AddFieldInt(ProtectedStrings.Decoder.Get(18664));
   	}
   	/// <summary>
   	/// AddValue is given no column key, so the order of these calls is what ties each value to a
   	/// column declared in PackRowHeader. Adding, removing or reordering a field means editing both
   	/// methods together. Values are taken from the backing fields as they stand, so strings that
   	/// came from UnpackRow are packed without a CheckString pass.
   	/// </summary>
   	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   	public override void PackRow(IT2Packer pack)
   	{
   		pack.AddValue(_fund_no);
   		pack.AddValue(_asset_code);
   		pack.AddValue(_combi_code);
   		pack.AddValue(_branch_stock_account);
   		pack.AddValue(_branch_money_type);
   		pack.AddValue(_branch_report_no);
   		pack.AddValue(_market_name);
   		pack.AddValue(_branch_report_code);
   		// Price is the first of the four doubles and pairs with the column declared with 20 and
   		// 12.
   		pack.AddValue(_branch_business_price);
   		pack.AddValue(_branch_occur_amount);
   		pack.AddValue(_branch_entrust_no);
   		pack.AddValue(_branch_business_no);
   		pack.AddValue(_branch_date);
   		pack.AddValue(_branch_business_time);
   		pack.AddValue(_branch_business_balance);
   		pack.AddValue(_branch_prop);
   		pack.AddValue(_branch_future_direction);
   		pack.AddValue(_close_type);
   		pack.AddValue(_branch_exchange_fare5);
   		pack.AddValue(_extsystem_id);
   		// The row position is the twenty-first value and must stay last, to match the header.
   		pack.AddValue(_row_position);
   	}
   	/// <summary>
   	/// Reads each column by its key rather than by position, so this method does not depend on the
   	/// header order. Each read passes a fallback equal to the constructor's initial value: an empty
   	/// string, a space for chars, and 0 for ints and doubles. The results go straight into the
   	/// backing fields, so the setters' length checks are not applied here.
   	/// </summary>
   	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   	public override void UnpackRow(IT2UnPacker unpack)
   	{
   		_fund_no = unpack.GetStr(ProtectedStrings.Decoder.Get(13230), "");
   		_asset_code = unpack.GetStr(ProtectedStrings.Decoder.Get(13248), "");
   		_combi_code = unpack.GetStr(ProtectedStrings.Decoder.Get(13272), "");
   		_branch_stock_account = unpack.GetStr(ProtectedStrings.Decoder.Get(19562), "");
   		// The char reads use a space as the fallback, the same value the constructor gives these
   		// fields.
   		_branch_money_type = unpack.GetChar(ProtectedStrings.Decoder.Get(19686), ' ');
   		_branch_report_no = unpack.GetStr(ProtectedStrings.Decoder.Get(19172), "");
   		_market_name = unpack.GetStr(ProtectedStrings.Decoder.Get(1388), "");
   		_branch_report_code = unpack.GetStr(ProtectedStrings.Decoder.Get(19606), "");
   		_branch_business_price = unpack.GetDouble(ProtectedStrings.Decoder.Get(19724), 0);
   		_branch_occur_amount = unpack.GetDouble(ProtectedStrings.Decoder.Get(19770), 0);
   		_branch_entrust_no = unpack.GetStr(ProtectedStrings.Decoder.Get(18626), "");
   		_branch_business_no = unpack.GetStr(ProtectedStrings.Decoder.Get(19646), "");
   		// Ints fall back to 0, the same as a fresh object's default.
   		_branch_date = unpack.GetInt(ProtectedStrings.Decoder.Get(19812), 0);
   		_branch_business_time = unpack.GetInt(ProtectedStrings.Decoder.Get(19838), 0);
   		_branch_business_balance = unpack.GetDouble(ProtectedStrings.Decoder.Get(11806), 0);
   		_branch_prop = unpack.GetStr(ProtectedStrings.Decoder.Get(19276), "");
   		_branch_future_direction = unpack.GetChar(ProtectedStrings.Decoder.Get(19882), ' ');
   		_close_type = unpack.GetChar(ProtectedStrings.Decoder.Get(19932), ' ');
   		_branch_exchange_fare5 = unpack.GetDouble(ProtectedStrings.Decoder.Get(19956), 0);
   		_extsystem_id = unpack.GetInt(ProtectedStrings.Decoder.Get(20002), 0);
   		_row_position = unpack.GetInt(ProtectedStrings.Decoder.Get(18664), 0);
   	}

   	/// <summary>
   	/// Calls RuntimeGuard.Loader.Initialize before any field is touched. Strings start empty and
   	/// chars start as a space, matching the fallbacks UnpackRow passes, so a fresh row packs empty
   	/// strings rather than null. Ints and doubles are not set here and keep the C# default of 0.
   	/// </summary>
   	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   	public jy_opbthspbfiledealimport()
   	{
    	RuntimeGuard.Loader.Initialize();
   		_fund_no = "";
   		_asset_code = "";
   		_combi_code = "";
   		_branch_stock_account = "";
   		// The currency, direction and flag chars start as a space, not the default '\0'.
   		_branch_money_type = ' ';
   		_branch_report_no = "";
   		_market_name = "";
   		_branch_report_code = "";
   		_branch_entrust_no = "";
   		_branch_business_no = "";
   		_branch_prop = "";
   		_branch_future_direction = ' ';
   		_close_type = ' ';
   	}
   }
}
