/*
 * Carries an account's option deposit figures for a fund and asset pair between private fields and
 * an IT2Packer/IT2UnPacker row. The figures are the balance, the occupied amount and the enable
 * amount. PackRowHeader declares five columns, PackRow adds five positional values in the same
 * order, and UnpackRow reads them back by name. Nothing is computed here: the three amounts are
 * stored independently, and no code ties the enable amount to the balance minus the occupied
 * amount.
 */
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.T2;

/// <summary>
///[Comment("BCAMPAPI98584")]【5.9.6.4】查询账户期权可用保证金
/// </summary>
namespace O.Common.LogicServiceDE
{
	public partial class jy_obizqueryoptionenabledeposit : LSParamBase
	{
		int _fund_id;
		int _asset_id;
		/// <summary>
		/// Each of the three amounts is set on its own by its setter or by UnpackRow; the class
		/// neither derives nor checks one against the others.
		/// </summary>
		double _option_deposit_balance;
		double _option_occupy_deposit;
		double _option_enable_deposit;

		/// <summary>
		///[Comment("BCAMPDESC98763")]基金ID
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC100913")]资产单元ID
		/// </summary>
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC98790")]保证金余额
		/// </summary>
		public double OptionDepositBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _option_deposit_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_option_deposit_balance = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC98791")]占用保证金
		/// </summary>
		public double OptionOccupyDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _option_occupy_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_option_occupy_deposit = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC98792")]可用保证金
		/// </summary>
		public double OptionEnableDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _option_enable_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_option_enable_deposit = value;
			}
		}

		/// <summary>
		/// The balance column uses 20 and 4 while the occupied and enable columns use 18 and 2, so
		/// the three doubles are declared with different arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(jy_obizqueryoptionenabledeposit.F_FUND_ID);
			pack.AddFieldInt(jy_obizqueryoptionenabledeposit.F_ASSET_ID);
			pack.AddFieldDouble(jy_obizqueryoptionenabledeposit.F_OPTION_DEPOSIT_BALANCE,20,4);
			pack.AddFieldDouble(jy_obizqueryoptionenabledeposit.F_OPTION_OCCUPY_DEPOSIT,18,2);
			pack.AddFieldDouble(jy_obizqueryoptionenabledeposit.F_OPTION_ENABLE_DEPOSIT,18,2);
		}

		/// <summary>
		/// Each value must follow the declaration at the same position in PackRowHeader; swapping
		/// the occupied and enable lines would report each amount under the other's column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_option_deposit_balance);
			pack.AddValue(_option_occupy_deposit);
			pack.AddValue(_option_enable_deposit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt(jy_obizqueryoptionenabledeposit.F_FUND_ID, 0);
			_asset_id = unpack.GetInt(jy_obizqueryoptionenabledeposit.F_ASSET_ID, 0);
			_option_deposit_balance = unpack.GetDouble(jy_obizqueryoptionenabledeposit.F_OPTION_DEPOSIT_BALANCE, 0.0);
			_option_occupy_deposit = unpack.GetDouble(jy_obizqueryoptionenabledeposit.F_OPTION_OCCUPY_DEPOSIT, 0.0);
			_option_enable_deposit = unpack.GetDouble(jy_obizqueryoptionenabledeposit.F_OPTION_ENABLE_DEPOSIT, 0.0);
		}

		/// <summary>
		/// Left empty because every field is an int or double and already starts at zero; there are
		/// no string or char fields whose null or '\0' defaults need replacing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_obizqueryoptionenabledeposit() : base()
		{
		}
    }
}
