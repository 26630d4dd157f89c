/*
 * Request parameters for LS_期货交易所_单笔期货委托传包, packed as two fields: raw lsgroup holding the
 * jy_oexchangebizfutentrust list, then the char risk_warning_interactive. PackRow adds its values
 * in the same order that PackRowHeader declares the fields.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期货交易所_单笔期货委托传包: LSParamBase
	{
		private readonly List<jy_oexchangebizfutentrust> _jy_oexchangebiz_futures_entrust;
		private Char _risk_warning_interactive;
		public List<jy_oexchangebizfutentrust> JyOexchangebizFuturesEntrust
		{
			get { return _jy_oexchangebiz_futures_entrust; }
		}
		public Char RiskWarningInteractive
		{
			get { return _risk_warning_interactive; }
			set { _risk_warning_interactive = value; }
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("lsgroup",16000000);
			pack.AddFieldChar("risk_warning_interactive");
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList(_jy_oexchangebiz_futures_entrust));
			pack.AddValue(_risk_warning_interactive);
		}
		public LSINPUT_期货交易所_单笔期货委托传包()
		{
			_jy_oexchangebiz_futures_entrust = new List<jy_oexchangebizfutentrust>();
			// A space is the value sent when RiskWarningInteractive is never set.
			_risk_warning_interactive = ' ';
		}
	}
}
