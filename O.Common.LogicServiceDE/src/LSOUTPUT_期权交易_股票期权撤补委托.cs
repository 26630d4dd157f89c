/*
 * Receives a reply row. UnpackRow reads an error number and two error strings, then expands a raw
 * field through UnpackBizObjectList into the jy_ooptionbizreentrustout list exposed by
 * JyOexchangebizReentrustReturn.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LSOUTPUT_期权交易_股票期权撤补委托
/// </summary>
public class LSOUTPUT_期权交易_股票期权撤补委托 : LSParamBase {
	int _error_no;
	public int ErrorNo {
		get { return _error_no; }
		set { _error_no = value;}
	}
	string _error_info;
	public string ErrorInfo {
		get { return _error_info; }
		set { CheckString(ref value,"error_info",1024); _error_info = value;}
	}
	string _error_pathinfo;
	public string ErrorPathinfo {
		get { return _error_pathinfo; }
		set { CheckString(ref value,"error_pathinfo",4000); _error_pathinfo = value;}
	}
	readonly List<jy_ooptionbizreentrustout> _jy_oexchangebiz_reentrust_return;
	public List<jy_ooptionbizreentrustout> JyOexchangebizReentrustReturn { get { return _jy_oexchangebiz_reentrust_return; } }

	/// <see cref="LSOUTPUT_期权交易_股票期权撤补委托()"/>
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// The fields are assigned directly, so the CheckString length checks in the setters do not
		// run on unpacked values.
		_error_no = unpack.GetInt("error_no");
		_error_info = unpack.GetStr("error_info");
		_error_pathinfo = (string)unpack.GetStr("error_pathinfo");
		// Results are added into the list the constructor created, so the property keeps returning
		// that same instance.
		UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_reentrust_return"),_jy_oexchangebiz_reentrust_return);
	}

	#region ========== 生成代码 ==========
	/// <summary>
	/// 构造方法,初始化了字符串以及列表类型
	/// </summary>
	public LSOUTPUT_期权交易_股票期权撤补委托()
	{
		// Empty strings and a ready list let a reply that was never unpacked still be read without
		// null checks.
		_error_info = "";
		_error_pathinfo = "";
		_jy_oexchangebiz_reentrust_return = new List<jy_ooptionbizreentrustout>();
	}
	#endregion
}
}
