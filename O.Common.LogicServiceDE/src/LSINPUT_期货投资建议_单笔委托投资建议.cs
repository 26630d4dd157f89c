/*
 * Request parameters for LS_期货投资建议_单笔委托投资建议, packed as the char risk_warning_interactive followed
 * by raw lsgroup holding the jy_oexchangebiz_futures_entrust list. This field order is the reverse
 * of the exchange request, and PackRow follows it.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货投资建议_单笔委托投资建议: LSParamBase
	{
		private Char _risk_warning_interactive;
		private readonly List<jy_oexchangebiz_futures_entrust> _jy_oexchangebiz_futures_entrust;
		public Char RiskWarningInteractive
		{
			get { return _risk_warning_interactive; }
			set { _risk_warning_interactive = value; }
		}
		public List<jy_oexchangebiz_futures_entrust> JyOexchangebizFuturesEntrust
		{
			get { return _jy_oexchangebiz_futures_entrust; }
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldRaw("lsgroup",16000000);
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(PackBizObjectList(_jy_oexchangebiz_futures_entrust));
		}
		public LSINPUT_期货投资建议_单笔委托投资建议()
		{
			// A space is the value sent when RiskWarningInteractive is left unset.
			_risk_warning_interactive = ' ';
			_jy_oexchangebiz_futures_entrust = new List<jy_oexchangebiz_futures_entrust>();
		}
	}
}
