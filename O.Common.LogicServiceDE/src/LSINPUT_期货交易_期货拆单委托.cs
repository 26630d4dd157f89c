/*
 * Holds the input for a futures split-order entrust request, laid out exactly like the plain
 * entrust input: a raw column with a list of entrust objects and a char risk-warning flag.
 * PackRowHeader names the columns and PackRow writes the values in the same order.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///期货下单
	/// </summary>
	public class LSINPUT_期货交易_期货拆单委托 : LSParamBase
	{
		/// <summary>
		/// Readonly with only a getter, so callers fill this list in place; it starts empty.
		/// </summary>
		private readonly List<jy_oexchangebizfutentrust> _jy_oexchangebiz_futures_entrust;
		private char _risk_warning_interactive;

		/// <summary>
		///期货委托
		/// </summary>
		public List<jy_oexchangebizfutentrust> JyOexchangebizFuturesEntrust
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oexchangebiz_futures_entrust;
			}
		}
		/// <summary>
		///风控交互
		/// </summary>
		public char RiskWarningInteractive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _risk_warning_interactive;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_risk_warning_interactive = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_oexchangebiz_futures_entrust", 16000000);
			pack.AddFieldChar("risk_warning_interactive");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Columns are written in header order: the packed list first, then the flag.
			pack.AddValue(PackBizObjectList<jy_oexchangebizfutentrust>(_jy_oexchangebiz_futures_entrust));
			pack.AddValue(_risk_warning_interactive);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货拆单委托()
		{
			_jy_oexchangebiz_futures_entrust = new List<jy_oexchangebizfutentrust>();
			// A space is sent as the flag when none is set.
			_risk_warning_interactive = ' ';
		}
	}
}
