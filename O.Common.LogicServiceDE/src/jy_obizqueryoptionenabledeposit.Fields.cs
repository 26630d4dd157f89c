namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// The field names that the other part of this class packs and reads its fields by.
	/// </summary>
	public partial class jy_obizqueryoptionenabledeposit
	{
		public const string F_ASSET_ID = "asset_id";
		public const string F_FUND_ID = "fund_id";
		public const string F_OPTION_DEPOSIT_BALANCE = "option_deposit_balance";
		public const string F_OPTION_ENABLE_DEPOSIT = "option_enable_deposit";
		public const string F_OPTION_OCCUPY_DEPOSIT = "option_occupy_deposit";
	}
}
