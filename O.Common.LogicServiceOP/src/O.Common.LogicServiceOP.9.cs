/*
 * Defines request and response parameter classes for several remote logic-service functions, plus
 * the service classes that call them. Each input class writes itself to an IT2Packer in two
 * passes: PackRowHeader declares the typed fields, then PackRow appends the values in the same
 * order. Each output class reads named fields back from an IT2UnPacker in UnpackRow. Each LS_
 * class fixes the call's metadata in its constructor and exposes a typed Call that runs the shared
 * CallService path with an input object and returns one output object.
 */
namespace O.Common.LogicServiceOP
{
  using System.Runtime.CompilerServices;
  using System.Collections.Generic;
  using HSUCF.Communication;
  using O.Common.Public.BizObject;
  using O.Common.LogicServiceInterface;

  #region 商业函数
/// <summary>
/// Response of the import-data query. It carries error fields, a reported record count and a list
/// of result rows, all filled by UnpackRow.
/// </summary>
public  class LSOUTPUT_离线导入_资金导入数据查询: LSParamBase
{
	private int _error_no;
	private string _error_info;
	private string _error_pathinfo;
	private int _row_count;
	/// <summary>
	/// Readonly so the list instance created in the constructor is the one UnpackRow fills and
	/// callers read; only its contents change.
	/// </summary>
	private readonly List<jy_oimport_cashimportselect> _rows;

	/// <summary>
	/// 错误码
	/// </summary>
	public int ErrorNo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _error_no; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _error_no = value; }
	}

	/// <summary>
	/// 返回码描述
	/// </summary>
	public string ErrorInfo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _error_info; }

		// The value goes to CheckString by ref together with the wire field name and the 1024
		// limit, so the stored text is whatever CheckString leaves in value.
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
	}

	/// <summary>
	/// 错误路径
	/// </summary>
	public string ErrorPathinfo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _error_pathinfo; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "ERROR_PATHINFO", 4000); _error_pathinfo = value; }
	}

	/// <summary>
	/// 记录条数
	/// </summary>
	public int RowCount {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _row_count; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _row_count = value; }
	}

	/// <summary>
	/// Has no setter; callers read or change the contents of the list that UnpackRow fills.
	/// </summary>
	public List<jy_oimport_cashimportselect> Rows {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _rows; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Fields are looked up by name rather than by position, and they are written straight to
		// the backing fields, so the setters' CheckString limits do not apply to unpacked values.
		_error_no = unpack.GetInt("ERROR_NO");
		_error_info = unpack.GetStr("ERROR_INFO");
		_error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
		// The count comes from its own RESULTNUM field and is not computed from Rows, so the two
		// can differ.
		_row_count = unpack.GetInt("RESULTNUM");
		// OUT_LIST arrives as a raw block, and UnpackBizObjectList decodes it into business
		// objects added to _rows.
		UnpackBizObjectList(unpack.GetRaw("OUT_LIST"), _rows);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_离线导入_资金导入数据查询()
	{
		// Empty strings rather than null, so a response that is never unpacked still reads as no
		// error text.
		_error_info = "";
		_error_pathinfo = "";
		_rows = new List<jy_oimport_cashimportselect>();
	}
}

/// <summary>
/// Request for the manual cash-import delete call. It sends five scalar fields in one row.
/// </summary>
public  class LSINPUT_离线导入_资金手工导入数据删除: LSParamBase
{
	private int _company_id;
	private int _asset_id;
	private int _fund_id;
	private char _capital_account_type;
	private int _operator_no;

	/// <summary>
	/// 公司ID
	/// </summary>
	public int CompanyId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _company_id; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _company_id = value; }
	}

	/// <summary>
	/// 资产单元Id
	/// </summary>
	public int AssetId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _asset_id; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _asset_id = value; }
	}

	/// <summary>
	/// 资金账号id
	/// </summary>
	public int FundId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _fund_id; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _fund_id = value; }
	}

	/// <summary>
	/// 币种类型
	/// </summary>
	public char CapitalAccountType {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _capital_account_type; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _capital_account_type = value; }
	}

	/// <summary>
	/// 操作员
	/// </summary>
	public int OperatorNo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _operator_no; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _operator_no = value; }
	}

	/// <summary>
	/// The declaration order here fixes the column order. PackRow must add values in exactly this
	/// order: for example, CompanyId is the first declared int and also the first value added.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		pack.AddFieldInt("COMPANY_ID");
		pack.AddFieldInt("ASSET_ID");
		pack.AddFieldInt("FUND_ID");
		pack.AddFieldChar("CAPITAL_ACCOUNT_TYPE");
		pack.AddFieldInt("OPERATOR_NO");
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// Order mirrors PackRowHeader. Adding, removing or reordering a field means changing both
		// methods together, or values land in the wrong columns.
		pack.AddValue(_company_id);
		pack.AddValue(_asset_id);
		pack.AddValue(_fund_id);
		pack.AddValue(_capital_account_type);
		pack.AddValue(_operator_no);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_离线导入_资金手工导入数据删除()
	{
		// Starts as a space instead of the default '\0', so an unset currency type is packed as a
		// space character.
		_capital_account_type = ' ';
	}
}

/// <summary>
/// Response of the delete call. Apart from the error fields, it returns only a batch number read
/// from BATCH_NO.
/// </summary>
public  class LSOUTPUT_离线导入_资金手工导入数据删除: LSParamBase
{
	private int _error_no;
	private string _error_info;
	private string _error_pathinfo;
	private int _batch_no;

	/// <summary>
	/// 错误码
	/// </summary>
	public int ErrorNo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _error_no; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _error_no = value; }
	}

	/// <summary>
	/// 返回码描述
	/// </summary>
	public string ErrorInfo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _error_info; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
	}

	/// <summary>
	/// 错误路径
	/// </summary>
	public string ErrorPathinfo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _error_pathinfo; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "ERROR_PATHINFO", 4000); _error_pathinfo = value; }
	}

	/// <summary>
	/// 批次号
	/// </summary>
	public int BatchNo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _batch_no; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _batch_no = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		_error_no = unpack.GetInt("ERROR_NO");
		_error_info = unpack.GetStr("ERROR_INFO");
		_error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
		_batch_no = unpack.GetInt("BATCH_NO");
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_离线导入_资金手工导入数据删除()
	{
		_error_info = "";
		_error_pathinfo = "";
	}
}

/// <summary>
/// Binds the delete input and output types to the shared LogicServiceBase call path. The
/// constructor sets the function id, name, subsystem, single-row input and output modes, and a
/// 60-second timeout.
/// </summary>
public class LS_离线导入_资金手工导入数据删除 : LogicServiceBase<LSINPUT_离线导入_资金手工导入数据删除, LSOUTPUT_离线导入_资金手工导入数据删除>
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LS_离线导入_资金手工导入数据删除()
	{
		Info.FunctionId = 1830212;
		Info.Name = "离线导入_资金手工导入数据删除";
		Info.SubSystem = SubSystem.证投;
		Info.InputParamMode = ParamMode.单行;
		Info.OutputParamMode = ParamMode.单行;	
		Info.TimeoutSeconds = 60;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_离线导入_资金手工导入数据删除 Call(LSINPUT_离线导入_资金手工导入数据删除 input, int companyId = -1)
	{
		// CallService takes the input and the caller's companyId, which defaults to -1 and is
		// passed on unchanged. Only the element at index 0 of its result is returned; any further
		// elements are dropped.
		return CallService(input, companyId)[0];
	}
}
/// <summary>
/// Paged query request. StartRow and PageSize are sent exactly as set, with no range checks here,
/// so unset values go out as 0.
/// </summary>
public  class LSINPUT_离线导入_资金手工导入数据查询: LSParamBase
{
	private int _fund_id;
	private int _asset_id;
	private int _start_row;
	private int _page_size;

	/// <summary>
	/// 资金账户id
	/// </summary>
	public int FundId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _fund_id; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _fund_id = value; }
	}

	/// <summary>
	/// 资产单元Id
	/// </summary>
	public int AssetId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _asset_id; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _asset_id = value; }
	}

	/// <summary>
	/// 开始行
	/// </summary>
	public int StartRow {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _start_row; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _start_row = value; }
	}

	/// <summary>
	/// 每页记录数
	/// </summary>
	public int PageSize {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _page_size; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _page_size = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		pack.AddFieldInt("FUND_ID");
		pack.AddFieldInt("ASSET_ID");
		pack.AddFieldInt("START_ROW");
		pack.AddFieldInt("PAGE_SIZE");
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		pack.AddValue(_fund_id);
		pack.AddValue(_asset_id);
		pack.AddValue(_start_row);
		pack.AddValue(_page_size);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_离线导入_资金手工导入数据查询()
	{
	}
}

/// <summary>
/// The query response has no error fields. UnpackRow reads only the reported count and the row
/// list.
/// </summary>
public  class LSOUTPUT_离线导入_资金手工导入数据查询: LSParamBase
{
	private int _row_count;
	private readonly List<jy_oimport_cashimportqry> _rows;

	/// <summary>
	/// 记录条数
	/// </summary>
	public int RowCount {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _row_count; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _row_count = value; }
	}

	public List<jy_oimport_cashimportqry> Rows {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _rows; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		_row_count = unpack.GetInt("RESULTNUM");
		UnpackBizObjectList(unpack.GetRaw("OUT_LIST"), _rows);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_离线导入_资金手工导入数据查询()
	{
		_rows = new List<jy_oimport_cashimportqry>();
	}
}

/// <summary>
/// Same wiring as the delete service, with its own function id and a 60-second timeout.
/// </summary>
public class LS_离线导入_资金手工导入数据查询 : LogicServiceBase<LSINPUT_离线导入_资金手工导入数据查询, LSOUTPUT_离线导入_资金手工导入数据查询>
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LS_离线导入_资金手工导入数据查询()
	{
		Info.FunctionId = 1830210;
		Info.Name = "离线导入_资金手工导入数据查询";
		Info.SubSystem = SubSystem.证投;
		Info.InputParamMode = ParamMode.单行;
		Info.OutputParamMode = ParamMode.单行;	
		Info.TimeoutSeconds = 60;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_离线导入_资金手工导入数据查询 Call(LSINPUT_离线导入_资金手工导入数据查询 input, int companyId = -1)
	{
		return CallService(input, companyId)[0];
	}
}
/// <summary>
/// Manual cash-import request. The rows to import go in one raw field as a packed list, alongside a
/// finish flag, serial-number list and template id.
/// </summary>
public  class LSINPUT_离线导入_资金数据手工导入: LSParamBase
{
	private readonly List<jy_oimport_cashinfoimport> _cashimportrows;
	private char _businessfinishflag;
	private string _serial_no_list;
	private int _templet_id;

	/// <summary>
	/// Get-only; callers add rows to this list before Call, and PackRow serializes whatever it
	/// holds at that moment.
	/// </summary>
	public List<jy_oimport_cashinfoimport> Cashimportrows {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _cashimportrows; }
	}

	/// <summary>
	/// 业务完成标志
	/// </summary>
	public char Businessfinishflag {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _businessfinishflag; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _businessfinishflag = value; }
	}

	/// <summary>
	/// 业务流水号
	/// </summary>
	public string SerialNoList {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _serial_no_list; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "SERIAL_NO_LIST", 1024); _serial_no_list = value; }
	}

	/// <summary>
	/// 资金导入数据模板
	/// </summary>
	public int TempletId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _templet_id; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _templet_id = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// The whole row list travels in a single raw field declared with a 16000000 size argument,
		// instead of one packed row per record.
		pack.AddFieldRaw("CASHIMPORTROWS", 16000000);
		pack.AddFieldChar("BUSINESSFINISHFLAG");
		pack.AddFieldStr("SERIAL_NO_LIST", 1024);
		pack.AddFieldInt("TEMPLET_ID");
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// PackBizObjectList turns the current list contents into the raw value for CASHIMPORTROWS;
		// an empty list still produces a value for that column.
		pack.AddValue(PackBizObjectList(_cashimportrows));
		pack.AddValue(_businessfinishflag);
		pack.AddValue(_serial_no_list);
		pack.AddValue(_templet_id);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_离线导入_资金数据手工导入()
	{
		_cashimportrows = new List<jy_oimport_cashinfoimport>();
		// The flag defaults to a space and the serial list to an empty string, so an untouched
		// request packs neither as '\0' nor as null.
		_businessfinishflag = ' ';
		_serial_no_list = "";
	}
}

/// <summary>
/// Import response with only a result-row list from OUT_LIST, and no error or count fields.
/// </summary>
public  class LSOUTPUT_离线导入_资金数据手工导入: LSParamBase
{
	private readonly List<jy_oimport_cashimportresult> _rows;

	public List<jy_oimport_cashimportresult> Rows {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _rows; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		UnpackBizObjectList(unpack.GetRaw("OUT_LIST"), _rows);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_离线导入_资金数据手工导入()
	{
		_rows = new List<jy_oimport_cashimportresult>();
	}
}

public class LS_离线导入_资金数据手工导入 : LogicServiceBase<LSINPUT_离线导入_资金数据手工导入, LSOUTPUT_离线导入_资金数据手工导入>
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LS_离线导入_资金数据手工导入()
	{
		Info.FunctionId = 1830208;
		Info.Name = "离线导入_资金数据手工导入";
		Info.SubSystem = SubSystem.证投;
		Info.InputParamMode = ParamMode.单行;
		Info.OutputParamMode = ParamMode.单行;	
		// Timeout is 500 seconds here, compared with 60 for the other calls in this file; lowering
		// it affects large raw row lists first.
		Info.TimeoutSeconds = 500;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_离线导入_资金数据手工导入 Call(LSINPUT_离线导入_资金数据手工导入 input, int companyId = -1)
	{
		return CallService(input, companyId)[0];
	}
}
/// <summary>
/// Request for the strategy operation-record client query. Three strings are length-checked in
/// their setters, with one int request count.
/// </summary>
public  class LSINPUT_算法服务模拟接口_策略操作记录客户端查询: LSParamBase
{
	private string _serial_no_list;
	private string _position_str;
	private int _request_num;
	private string _id_no;

	/// <summary>
	/// 业务流水号
	/// </summary>
	public string SerialNoList {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _serial_no_list; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "SERIAL_NO_LIST", 1024); _serial_no_list = value; }
	}

	/// <summary>
	/// 业务版位
	/// </summary>
	public string PositionStr {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _position_str; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "POSITION_STR", 128); _position_str = value; }
	}

	/// <summary>
	/// 请求个数
	/// </summary>
	public int RequestNum {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _request_num; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { _request_num = value; }
	}

	/// <summary>
	/// 请求序列号
	/// </summary>
	public string IdNo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return _id_no; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { CheckString(ref value, "ID_NO", 128); _id_no = value; }
	}

	/// <summary>
	/// String fields are declared with the same limits their setters pass to CheckString: 1024 for
	/// SERIAL_NO_LIST, and 128 for POSITION_STR and ID_NO.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		pack.AddFieldStr("SERIAL_NO_LIST", 1024);
		pack.AddFieldStr("POSITION_STR", 128);
		pack.AddFieldInt("REQUEST_NUM");
		pack.AddFieldStr("ID_NO", 128);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		pack.AddValue(_serial_no_list);
		pack.AddValue(_position_str);
		pack.AddValue(_request_num);
		pack.AddValue(_id_no);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_算法服务模拟接口_策略操作记录客户端查询()
	{
		// All three strings start empty so PackRow never sends null for a property that was never
		// set.
		_serial_no_list = "";
		_position_str = "";
		_id_no = "";
	}
}

/// <summary>
/// Wires this query's input to LSOUTPUT_算法服务模拟接口_策略操作记录客户端查询 with single-row modes and a 60-second
/// timeout.
/// </summary>
public class LS_算法服务模拟接口_策略操作记录客户端查询 : LogicServiceBase<LSINPUT_算法服务模拟接口_策略操作记录客户端查询, LSOUTPUT_算法服务模拟接口_策略操作记录客户端查询>
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LS_算法服务模拟接口_策略操作记录客户端查询()
	{
		Info.FunctionId = 1832811;
		Info.Name = "算法服务模拟接口_策略操作记录客户端查询";
		Info.SubSystem = SubSystem.证投;
		Info.InputParamMode = ParamMode.单行;
		Info.OutputParamMode = ParamMode.单行;	
		Info.TimeoutSeconds = 60;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_算法服务模拟接口_策略操作记录客户端查询 Call(LSINPUT_算法服务模拟接口_策略操作记录客户端查询 input, int companyId = -1)
	{
		// As with the other Call methods, only the first object from CallService is returned to
		// the caller.
		return CallService(input, companyId)[0];
	}
}
  #endregion
}
