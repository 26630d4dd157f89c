/*
 * Receives a service reply: UnpackRow reads an error number, two error strings and three nested
 * lists, each from a named column. The three lists are readonly and created in the constructor.
 * UnpackBizObjectList fills them from raw columns, and callers read them through getter-only
 * properties. The two strings start empty, and their setters pass any new value through
 * CheckString with limits of 1024 and 4000.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 期货策略投资建议_期货埋单方案本地互换单新建 输出参数
    /// </summary>
    public class LSOUTPUT_期货策略投资建议_期货埋单方案本地互换单新建 : LSParamBase {

	private int _error_no;
	private string _error_info;
	private string _error_pathinfo;
	/// <summary>
	/// Readonly, so the instance created in the constructor is the one UnpackRow fills. Any
	/// reference a caller took earlier sees the unpacked rows.
	/// </summary>
	private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;
	private readonly List<jy_oadvise_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
	private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        /// <summary>
	/// 错误号
	/// 返回数值: 整型
	/// </summary>
	public int ErrorNo {
	    get { return _error_no; }
	    set { _error_no = value; }
	}

        /// <summary>
	/// 错误信息
	/// 返回数值: 字符串
	/// 最大长度: 1024
	/// </summary>
	public string ErrorInfo {
	    get { return _error_info; }
	    set {
		// value is passed by ref, so CheckString can change it before it is stored; the limit
		// given is 1024.
		CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0), 1024);
		_error_info = value;
	    }
	}

        /// <summary>
	/// 错误详细路径
	/// 返回数值: 字符串
	/// 最大长度: 4000
	/// </summary>
	public string ErrorPathinfo {
	    get { return _error_pathinfo; }
	    set {
		CheckString(ref value, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24), 4000);
		_error_pathinfo = value;
	    }
	}

        /// <summary>
	/// 投资建议信息
	/// 返回数值: 类
	/// </summary>
	public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise {
	    get { return _jy_oadvise_strategyadvise; }
	}

        /// <summary>
	/// 期货埋单方案返回信息明细
	/// 返回数值: 类
	/// </summary>
	public List<jy_oadvise_scheme_new_return_detail> JyOadvSchemeNewReturnDetail {
	    get { return _jy_oadv_scheme_new_return_detail; }
	}

        /// <summary>
	/// 期货埋单风控信息
	/// 返回数值: 类
	/// </summary>
	public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail {
	    get { return _jy_oexchangebiz_riskdetail; }
	}

	///<summary>
	///出参数据解包
	///</summary>
	public override void UnpackRow(IT2UnPacker unpack) {
	    // Assigns the backing fields directly, so values read here do not pass through the
	    // setters' CheckString calls.
	    _error_no = unpack.GetInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(196));
	    _error_info = unpack.GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0));
	    _error_pathinfo = unpack.GetStr(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24));
	    // Each nested list is read as a raw column and parsed by UnpackBizObjectList into the
	    // existing list instance, not a new one.
	    UnpackBizObjectList<jy_oadvise_strategyadvise>(unpack.GetRaw(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17320)), _jy_oadvise_strategyadvise);
	    UnpackBizObjectList<jy_oadvise_scheme_new_return_detail>(unpack.GetRaw(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13166)), _jy_oadv_scheme_new_return_detail);
	    UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8458)), _jy_oexchangebiz_riskdetail);
	}

	///<summary>
	///输出参数类
	///</summary>
	public LSOUTPUT_期货策略投资建议_期货埋单方案本地互换单新建() {
	    // Empty strings let ErrorInfo and ErrorPathinfo return a value before any reply is
	    // unpacked.
	    _error_info = "";
	    _error_pathinfo = "";
	    _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
	    _jy_oadv_scheme_new_return_detail = new List<jy_oadvise_scheme_new_return_detail>();
	    _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
	}

    }
}
