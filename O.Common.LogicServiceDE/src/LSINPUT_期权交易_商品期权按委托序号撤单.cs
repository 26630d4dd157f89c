/*
 * Builds the single input row for a remote service call: a list of jy_oopiontentrustserialno
 * objects packed as one raw field, followed by a one-character flag.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期权交易_商品期权按委托序号撤单 : LSParamBase
	{

		private readonly List<jy_oopiontentrustserialno> _jy_oexchangebiz_entrust_serial_no;

		public List<jy_oopiontentrustserialno> JyOexchangebizEntrustSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_entrust_serial_no; }
		}
 		
		private char _risk_warning_interactive;

		public char RiskWarningInteractive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _risk_warning_interactive; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _risk_warning_interactive = value; }
		}
 		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldRaw("jy_oopiontentrustserialno", 16000000);
			pack.AddFieldChar("risk_warning_interactive");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// Values must follow the field order set in PackRowHeader, with the packed list first
			// and the flag second. Changing the order in one method without the other misaligns
			// fields and values.
			pack.AddValue(PackBizObjectList<jy_oopiontentrustserialno>(_jy_oexchangebiz_entrust_serial_no));
			pack.AddValue(_risk_warning_interactive);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期权交易_商品期权按委托序号撤单()
		{
			_jy_oexchangebiz_entrust_serial_no = new List<jy_oopiontentrustserialno>();
			// A space is sent as the flag unless a caller sets RiskWarningInteractive before
			// packing.
			_risk_warning_interactive = ' ';
		}
	}
}
