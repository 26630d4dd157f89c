/*
 * Holds the input for a futures entrust request and writes it into a packer as one row of two
 * columns: a raw column carrying a list of entrust objects and a char column for the risk-warning
 * interaction flag. PackRowHeader declares the columns and PackRow supplies the values, so both
 * must keep the same field order.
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
	public class LSINPUT_期货交易_期货委托 : LSParamBase
	{
		/// <summary>
		/// Readonly and exposed only through a getter, so callers add entrust items to this same
		/// list in place; the constructor creates it empty.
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
			// The inherited PackBizObjectList turns the whole list into the single raw value for
			// the first column.
			pack.AddValue(PackBizObjectList<jy_oexchangebizfutentrust>(_jy_oexchangebiz_futures_entrust));
			pack.AddValue(_risk_warning_interactive);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货委托()
		{
			_jy_oexchangebiz_futures_entrust = new List<jy_oexchangebizfutentrust>();
			// A space is the flag's value when the caller never sets it.
			_risk_warning_interactive = ' ';
		}
	}
}
