/*
 * Carries one input row for a remote service call, shaped like the other order inputs: a list of
 * business objects packed as one raw field, then a single character flag. PackRowHeader declares
 * both fields, and PackRow emits the values in the same order.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期权交易_商品期权拆单委托 : LSParamBase
	{

		/// <summary>
		/// Created once in the constructor and never reassigned, so callers add entries to the list
		/// that the getter returns.
		/// </summary>
		private readonly List<jy_ofustockoptionentrustin> _jy_oexchangebiz_fustockoption_entrust;

		public List<jy_ofustockoptionentrustin> JyOexchangebizFustockoptionEntrust
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_fustockoption_entrust; }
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
			pack.AddFieldRaw("jy_ooptionentrustin", 16000000);
			pack.AddFieldChar("risk_warning_interactive");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList<jy_ofustockoptionentrustin>(_jy_oexchangebiz_fustockoption_entrust));
			pack.AddValue(_risk_warning_interactive);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期权交易_商品期权拆单委托()
		{
			_jy_oexchangebiz_fustockoption_entrust = new List<jy_ofustockoptionentrustin>();
			_risk_warning_interactive = ' ';
		}
	}
}
