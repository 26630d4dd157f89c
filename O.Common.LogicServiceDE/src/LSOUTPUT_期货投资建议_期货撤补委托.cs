/*
 * Holds one reply row of the 期货撤补委托 service. UnpackRow reads an error number, error text, a path
 * text and a raw field. It then passes the raw field to UnpackBizObjectList, which fills the owned
 * re-entrust result list.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
public class LSOUTPUT_期货投资建议_期货撤补委托 : LSParamBase
{
	#region 私有字段
	private int _error_no;
	private string _error_info;
	private string _error_pathinfo;
	private readonly List<jy_oexchangebiz_futreentrustout> _jy_oexchangebiz_reentrust_return;
	#endregion
	
	#region 公有属性
	public int ErrorNo
	{
		get { return _error_no; }
		set { _error_no = value; }
	}
	public string ErrorInfo
	{
		get { return _error_info; }
		set
		{
			// The setter checks the value against ERR_INFO with a limit of 1024. UnpackRow writes
			// the field directly, so values read from the wire skip this check.
			this.CheckString(ref value, "ERR_INFO", 1024);
			_error_info = value;
		}
	}
	public string ErrorPathinfo
	{
		get { return _error_pathinfo; }
		set
		{
			this.CheckString(ref value, "PATH_INFO", 4000);
			_error_pathinfo = value;
		}
	}
	public List<jy_oexchangebiz_futreentrustout> JyOexchangebizReentrustReturn
	{get{return _jy_oexchangebiz_reentrust_return;}}
	#endregion
	
	#region 接口方法
	/// <summary>
	/// The list is not cleared here, so what happens to earlier items on a second call depends on
	/// UnpackBizObjectList.
	/// </summary>
	public override void UnpackRow(IT2UnPacker unpack)
	{
		_error_no = unpack.GetInt("ERRO_NO");
		_error_info = unpack.GetStr("ERR_INFO");
		_error_pathinfo = unpack.GetStr("PATH_INFO");
		base.UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_REENTRUST_RETURN"), _jy_oexchangebiz_reentrust_return);
	}
	#endregion

	#region 构造函数
	public LSOUTPUT_期货投资建议_期货撤补委托()
	{
		// Empty strings rather than null, so readers can use ErrorInfo and ErrorPathinfo before
		// any unpack.
		_error_info = "";
		_error_pathinfo = "";
		_jy_oexchangebiz_reentrust_return = new List<jy_oexchangebiz_futreentrustout>();
	}
	#endregion
}
}
