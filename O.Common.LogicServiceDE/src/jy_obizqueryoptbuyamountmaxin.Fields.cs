namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// The field names that the other part of this class packs and reads its fields by.
	/// </summary>
	public partial class jy_obizqueryoptbuyamountmaxin
	{
		public const string F_ASSET_ID = "asset_id";
		public const string F_COMBI_ID = "combi_id";
		public const string F_ENTRUST_DIRECTION = "entrust_direction";
		public const string F_ENTRUST_PRICE = "entrust_price";
		public const string F_FUND_ID = "fund_id";
		public const string F_INVEST_TYPE = "invest_type";
		public const string F_MARKET_NO = "market_no";
		public const string F_POSITION_TYPE = "position_type";
		public const string F_REPORT_CODE = "report_code";
	}
}
