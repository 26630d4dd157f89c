/*
 * Packs one request row made of a list of jy_ostockoptionbidentrustin objects and one char flag.
 * PackRowHeader declares the two fields, and PackRow adds their values in the same order.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LSINPUT_期权交易_股票期权标的券锁定解锁委托
/// </summary>
public class LSINPUT_期权交易_股票期权标的券锁定解锁委托 : LSParamBase {
	/// <summary>
	/// There is no setter, so callers fill this list in place before the call instead of replacing
	/// it.
	/// </summary>
	readonly List<jy_ostockoptionbidentrustin> _jy_oexchangebiz_stockoption_entrust;
	public List<jy_ostockoptionbidentrustin> JyOexchangebizStockoptionEntrust { get { return _jy_oexchangebiz_stockoption_entrust; } }
	char _risk_warning_interactive;
	public char RiskWarningInteractive {
		get { return _risk_warning_interactive; }
		set { _risk_warning_interactive = value;}
	}

	/// <see cref="LSINPUT_期权交易_股票期权标的券锁定解锁委托()"/>
	public override void PackRowHeader(IT2Packer pack)
	{
		// The whole list travels as a single raw field, with 16000000 passed as its size argument.
		pack.AddFieldRaw("jy_oexchangebiz_stockoption_entrust",16000000);
		pack.AddFieldChar("risk_warning_interative");
	}
	/// <see cref="LSINPUT_期权交易_股票期权标的券锁定解锁委托()"/>
	public override void PackRow(IT2Packer pack)
	{
		// PackBizObjectList turns the entire list into the one value for the raw field declared
		// first in the header.
		pack.AddValue(PackBizObjectList(_jy_oexchangebiz_stockoption_entrust));
		pack.AddValue(_risk_warning_interactive);
	}

	#region ========== 生成代码 ==========
	/// <summary>
	/// 构造方法,初始化了字符以及列表类型
	/// </summary>
	public LSINPUT_期权交易_股票期权标的券锁定解锁委托()
	{
		_jy_oexchangebiz_stockoption_entrust = new List<jy_ostockoptionbidentrustin>();
		// An instance whose flag is never set still packs a space rather than the default '\0'.
		_risk_warning_interactive = ' ';
	}
	#endregion
}
}
