/*
 * Holds one input row for a remote logic service call: a list of business objects that PackRow
 * packs into a single raw field, plus a one-character flag. The base class is expected to call
 * PackRowHeader to declare the two fields, then PackRow to supply their values in that same order.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LSINPUT_期权交易_商品期权委托 : LSParamBase
	{

		/// <summary>
		/// Readonly and exposed only through a getter, so callers fill this list in place instead
		/// of replacing it.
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
		public LSINPUT_期权交易_商品期权委托()
		{
			_jy_oexchangebiz_fustockoption_entrust = new List<jy_ofustockoptionentrustin>();
			_risk_warning_interactive = ' ';
		}
	}
}
