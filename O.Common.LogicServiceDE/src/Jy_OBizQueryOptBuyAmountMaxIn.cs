/*
 * Carries the request parameters of the option buy-amount-max query between private fields and an
 * IT2Packer/IT2UnPacker row. PackRowHeader declares nine typed columns. PackRow then appends the
 * nine field values in that same order, and UnpackRow reads them back by field name into the same
 * fields the properties expose. On a packer, PackRowHeader has to run before PackRow. Any added,
 * removed or reordered field has to change in all three methods together.
 */
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.T2;

/// <summary>
///[Comment("BCAMPAPI98614")]【5.9.5.6】查询期权购买数量上限
/// </summary>
namespace O.Common.LogicServiceDE
{
	public partial class jy_obizqueryoptbuyamountmaxin : LSParamBase
	{
		/// <summary>
		/// The setters, UnpackRow and, for the string and char fields, the constructor write these
		/// backing fields; PackRow reads them directly rather than through the properties.
		/// </summary>
		int _fund_id;
		int _asset_id;
		int _combi_id;
		int _market_no;
		string _report_code;
		char _invest_type;
		char _position_type;
		double _entrust_price;
		int _entrust_direction;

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
		///[Comment("BCAMPDESC24516")]组合ID
		/// </summary>
		public int CombiId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _combi_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_combi_id = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC133")]市场编号
		/// </summary>
		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _market_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_market_no = value;
			}
		}

		/// <summary>
		///[Comment("BGRDPDESC20313")]合约代码
		/// </summary>
		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The value goes by reference to the inherited CheckString with the limit 32, the
				// same length the header declares for this column, so the stored string may not be
				// exactly what the caller passed.
				CheckString(ref value, jy_obizqueryoptbuyamountmaxin.F_REPORT_CODE,32);
				_report_code = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC99043")]投机保值类别
		/// </summary>
		public char InvestType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _invest_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_invest_type = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC100909")]多空类别
		/// </summary>
		public char PositionType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _position_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_position_type = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC16161")]委托价格
		/// </summary>
		public double EntrustPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_price = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC10001")]委托方向
		/// </summary>
		public int EntrustDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_direction = value;
			}
		}

		/// <summary>
		/// Declares only column names and types; the price column gets the arguments 20 and 12, and
		/// the order written here is the order PackRow must follow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxin.F_FUND_ID);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxin.F_ASSET_ID);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxin.F_COMBI_ID);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxin.F_MARKET_NO);
			pack.AddFieldStr(jy_obizqueryoptbuyamountmaxin.F_REPORT_CODE,32);
			pack.AddFieldChar(jy_obizqueryoptbuyamountmaxin.F_INVEST_TYPE);
			pack.AddFieldChar(jy_obizqueryoptbuyamountmaxin.F_POSITION_TYPE);
			pack.AddFieldDouble(jy_obizqueryoptbuyamountmaxin.F_ENTRUST_PRICE,20,12);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxin.F_ENTRUST_DIRECTION);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// AddValue takes no field name, so the nth value fills the nth declared column;
			// swapping the first two lines would send the asset ID under the fund ID column.
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_invest_type);
			pack.AddValue(_position_type);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_direction);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Reads by field name; the second arguments 0, "", ' ' and 0.0 are the same values a
			// freshly constructed instance holds for each field type.
			_fund_id = unpack.GetInt(jy_obizqueryoptbuyamountmaxin.F_FUND_ID, 0);
			_asset_id = unpack.GetInt(jy_obizqueryoptbuyamountmaxin.F_ASSET_ID, 0);
			_combi_id = unpack.GetInt(jy_obizqueryoptbuyamountmaxin.F_COMBI_ID, 0);
			_market_no = unpack.GetInt(jy_obizqueryoptbuyamountmaxin.F_MARKET_NO, 0);
			_report_code = unpack.GetStr(jy_obizqueryoptbuyamountmaxin.F_REPORT_CODE, "");
			_invest_type = unpack.GetChar(jy_obizqueryoptbuyamountmaxin.F_INVEST_TYPE, ' ');
			_position_type = unpack.GetChar(jy_obizqueryoptbuyamountmaxin.F_POSITION_TYPE, ' ');
			_entrust_price = unpack.GetDouble(jy_obizqueryoptbuyamountmaxin.F_ENTRUST_PRICE, 0.0);
			_entrust_direction = unpack.GetInt(jy_obizqueryoptbuyamountmaxin.F_ENTRUST_DIRECTION, 0);
		}

		/// <summary>
		/// Only string and char fields need setting, since ints and doubles start at 0; without
		/// this, PackRow on an untouched instance would pass a null report code and '\0' chars.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_obizqueryoptbuyamountmaxin() : base()
		{
			_report_code = "";
			_invest_type = ' ';
			_position_type = ' ';
		}
    }
}
