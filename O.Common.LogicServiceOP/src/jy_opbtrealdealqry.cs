/*
 * Holds one row of nineteen columns, from ROW_POSITION to PBT_CJZT, and converts it with the same
 * LSParamBase hooks as the two capital account classes. Thirteen properties have names unlike
 * their columns, such as Pbjllx for BATCH_NO and Zcdy for DEAL_NO. The column string shared by the
 * setter, PackRowHeader and UnpackRow is what ties each field to the packed data. PackRowHeader
 * fixes the nineteen columns and their widths, PackRow appends values in the same positions, and
 * UnpackRow reads them back by name. UnpackRow's fallbacks equal the constructor's starting
 * values.
 */
using HSUCF.Communication;
using HSUCF.Core;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
public class jy_opbtrealdealqry : LSParamBase
{
	#region Pack/Unpack相关

	private int _row_position;
	private string _pbjllx;
	private string _cjrq;
	private string _cjbh;
	private int _wtxh;
	private string _zqdm;
	private char _jysc;
	private string _gddm;
	private string _wtfx;
	private string _cjsj;
	/// <summary>
	/// _cjsl is stored as a string, unlike the two double fields that follow it. PackRowHeader
	/// declares its DEAL_AMOUNT column as a 32-wide string, so its setter goes through CheckString
	/// and the value is packed as text.
	/// </summary>
	private string _cjsl;
	private double _cjjg;
	private double _cjje;
	private string _zcdy;
	private char _pbt_kpfx;
	private string _pbt_wtsx;
	private char _pbt_wtlb;
	private char _pbt_cjlx;
	private char _pbt_cjzt;
	public int RowPosition
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _row_position; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _row_position = value; }
	}
	//BATCH_NO
	public string Pbjllx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _pbjllx; }
		// The property name and the column name differ here. The string BATCH_NO and the width 64
		// passed to CheckString must match the PackRowHeader line for the same column, because
		// that column name is the only link between setter, header and UnpackRow.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"BATCH_NO",64); _pbjllx = value; }
	}
	//CONTRACT_DATE
	public string Cjrq
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _cjrq; }
		// CONTRACT_DATE allows 8 characters and DEAL_TIME allows 6. Only ENTRUST_BS and PBT_WTSX,
		// at 3 each, are narrower among the string columns.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"CONTRACT_DATE",8); _cjrq = value; }
	}
	//CONTRACT_CODE
	public string Cjbh
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _cjbh; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"CONTRACT_CODE",64); _cjbh = value; }
	}
	//ENTRUST_NO
	public int Wtxh
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _wtxh; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _wtxh = value; }
	}
	//SECURITY_CODE
	public string Zqdm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _zqdm; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"SECURITY_CODE",32); _zqdm = value; }
	}
	//EXCHANGE_TYPE
	public char Jysc
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _jysc; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _jysc = value; }
	}
	//ACCT_CODE
	public string Gddm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _gddm; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"ACCT_CODE",30); _gddm = value; }
	}
	//ENTRUST_BS
	public string Wtfx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _wtfx; }
		// ENTRUST_BS is a 3-wide string rather than a char. It therefore goes through CheckString
		// here and AddFieldStr in the header, not AddFieldChar.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"ENTRUST_BS",3); _wtfx = value; }
	}
	//DEAL_TIME
	public string Cjsj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _cjsj; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"DEAL_TIME",6); _cjsj = value; }
	}
	//DEAL_AMOUNT
	public string Cjsl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _cjsl; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"DEAL_AMOUNT",32); _cjsl = value; }
	}
	//DEAL_PRICE
	public double Cjjg
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _cjjg; }
		// Double setters have no check, so any value, including a negative one, is stored as
		// given.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _cjjg = value; }
	}
	//DEAL_BALANCE
	public double Cjje
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _cjje; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _cjje = value; }
	}
	//DEAL_NO
	public string Zcdy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _zcdy; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"DEAL_NO",32); _zcdy = value; }
	}
	//PBT_KPFX
	public char PbtKpfx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _pbt_kpfx; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _pbt_kpfx = value; }
	}
	//PBT_WTSX
	public string PbtWtsx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _pbt_wtsx; }
		// PBT_WTSX is the only PBT_ column held as a string. The other four PBT_ fields are single
		// chars with no setter check.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { CheckString(ref value,"PBT_WTSX",3); _pbt_wtsx = value; }
	}
	//PBT_WTLB
	public char PbtWtlb
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _pbt_wtlb; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _pbt_wtlb = value; }
	}
	//PBT_CJLX
	public char PbtCjlx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _pbt_cjlx; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _pbt_cjlx = value; }
	}
	//PBT_CJZT
	public char PbtCjzt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _pbt_cjzt; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { _pbt_cjzt = value; }
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// The header declares nineteen columns in this order, and PackRow appends exactly nineteen
		// values in the matching order. Adding a field means adding a line to both methods at the
		// same position, as well as a read in UnpackRow.
		pack.AddFieldInt("ROW_POSITION");
		pack.AddFieldStr("BATCH_NO",64);
		pack.AddFieldStr("CONTRACT_DATE",8);
		pack.AddFieldStr("CONTRACT_CODE",64);
		pack.AddFieldInt("ENTRUST_NO");
		pack.AddFieldStr("SECURITY_CODE",32);
		pack.AddFieldChar("EXCHANGE_TYPE");
		pack.AddFieldStr("ACCT_CODE",30);
		pack.AddFieldStr("ENTRUST_BS",3);
		pack.AddFieldStr("DEAL_TIME",6);
		pack.AddFieldStr("DEAL_AMOUNT",32);
		// Double columns are declared through the ExtendPackMethod helper instead of a method on
		// pack. Both pass 16, but the final figure is 8 for DEAL_PRICE and 2 for DEAL_BALANCE, so
		// the two doubles are declared differently even though both fields are plain doubles.
		ExtendPackMethod.AddFieldDouble(pack,"DEAL_PRICE", 16,8);
		ExtendPackMethod.AddFieldDouble(pack,"DEAL_BALANCE", 16,2);
		pack.AddFieldStr("DEAL_NO",32);
		pack.AddFieldChar("PBT_KPFX");
		pack.AddFieldStr("PBT_WTSX",3);
		pack.AddFieldChar("PBT_WTLB");
		pack.AddFieldChar("PBT_CJLX");
		pack.AddFieldChar("PBT_CJZT");
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// Values are matched to columns by position. For example, _cjjg is the twelfth value, so
		// it fills DEAL_PRICE, the twelfth column. _cjjg and _cjje share a type, so swapping them
		// would exchange DEAL_PRICE and DEAL_BALANCE with no type mismatch. The same holds for the
		// three chars at the end.
		pack.AddValue(_row_position);
		pack.AddValue(_pbjllx);
		pack.AddValue(_cjrq);
		pack.AddValue(_cjbh);
		pack.AddValue(_wtxh);
		pack.AddValue(_zqdm);
		pack.AddValue(_jysc);
		pack.AddValue(_gddm);
		pack.AddValue(_wtfx);
		pack.AddValue(_cjsj);
		pack.AddValue(_cjsl);
		pack.AddValue(_cjjg);
		pack.AddValue(_cjje);
		pack.AddValue(_zcdy);
		pack.AddValue(_pbt_kpfx);
		pack.AddValue(_pbt_wtsx);
		pack.AddValue(_pbt_wtlb);
		pack.AddValue(_pbt_cjlx);
		pack.AddValue(_pbt_cjzt);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Reads go by column name, so their order is free. Each read supplies a fallback: 0 for
		// ints, an empty string for strings and a space for chars.
		_row_position = unpack.GetInt("ROW_POSITION",0);
		_pbjllx = unpack.GetStr("BATCH_NO","");
		_cjrq = unpack.GetStr("CONTRACT_DATE","");
		_cjbh = unpack.GetStr("CONTRACT_CODE","");
		_wtxh = unpack.GetInt("ENTRUST_NO",0);
		_zqdm = unpack.GetStr("SECURITY_CODE","");
		_jysc = unpack.GetChar("EXCHANGE_TYPE",' ');
		_gddm = unpack.GetStr("ACCT_CODE","");
		_wtfx = unpack.GetStr("ENTRUST_BS","");
		_cjsj = unpack.GetStr("DEAL_TIME","");
		_cjsl = unpack.GetStr("DEAL_AMOUNT","");
		// GetDouble's fallback of 0 equals the default that _cjjg and _cjje hold when they are
		// never set.
		_cjjg = unpack.GetDouble("DEAL_PRICE",0);
		_cjje = unpack.GetDouble("DEAL_BALANCE",0);
		_zcdy = unpack.GetStr("DEAL_NO","");
		_pbt_kpfx = unpack.GetChar("PBT_KPFX",' ');
		_pbt_wtsx = unpack.GetStr("PBT_WTSX","");
		_pbt_wtlb = unpack.GetChar("PBT_WTLB",' ');
		_pbt_cjlx = unpack.GetChar("PBT_CJLX",' ');
		_pbt_cjzt = unpack.GetChar("PBT_CJZT",' ');
	}
	#endregion

	#region 构造函数
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public jy_opbtrealdealqry()
	{
		// The ten string and five char fields are seeded here, bypassing CheckString.
		// _row_position, _wtxh, _cjjg and _cjje are left at the language default 0, which matches
		// the fallbacks used in UnpackRow.
		this._pbjllx = "";
		this._cjrq = "";
		this._cjbh = "";
		this._zqdm = "";
		this._jysc = ' ';
		this._gddm = "";
		this._wtfx = "";
		this._cjsj = "";
		this._cjsl = "";
		this._zcdy = "";
		this._pbt_kpfx = ' ';
		this._pbt_wtsx = "";
		this._pbt_wtlb = ' ';
		this._pbt_cjlx = ' ';
		this._pbt_cjzt = ' ';
	}
	#endregion
}
}
