/*
 * Receives the reply row used by LS_期权交易_股票期权标的券锁定解锁委托. It holds an error number, two error
 * strings and two raw fields, and UnpackBizObjectList expands each raw field into its own typed
 * list.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LSOUTPUT_期权交易_股票期权标的券锁定解锁委托
/// </summary>
public class LSOUTPUT_期权交易_股票期权标的券锁定解锁委托 : LSParamBase {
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
	/// <summary>
	/// Both lists are readonly and created in the constructor. UnpackRow fills them, and callers
	/// only read them through the properties.
	/// </summary>
	readonly List<jy_ooptionentrustresultdetail> _jy_oexchangebiz_entrustdetail;
	public List<jy_ooptionentrustresultdetail> JyOexchangebizEntrustdetail { get { return _jy_oexchangebiz_entrustdetail; } }
	readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
	public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail { get { return _jy_oexchangebiz_riskdetail; } }

	/// <see cref="LSOUTPUT_期权交易_股票期权标的券锁定解锁委托()"/>
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// ErrorNo, ErrorInfo and ErrorPathinfo are taken straight from the row, so the setters'
		// 1024 and 4000 length checks are skipped.
		_error_no = unpack.GetInt("error_no");
		_error_info = unpack.GetStr("error_info");
		_error_pathinfo = (string)unpack.GetStr("error_pathinfo");
		// Each raw field is fetched by its name, so the field name, not the call order, pairs it
		// with its list: entrust details here and risk details next.
		UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_entrustdetail"),_jy_oexchangebiz_entrustdetail);
		UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"),_jy_oexchangebiz_riskdetail);
	}

	#region ========== 生成代码 ==========
	/// <summary>
	/// 构造方法,初始化了字符串以及列表类型
	/// </summary>
	public LSOUTPUT_期权交易_股票期权标的券锁定解锁委托()
	{
		// These defaults mean an unused reply has empty error strings and two empty lists rather
		// than nulls.
		_error_info = "";
		_error_pathinfo = "";
		_jy_oexchangebiz_entrustdetail = new List<jy_ooptionentrustresultdetail>();
		_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
	}
	#endregion
}
}
