/*
 * Carries the result row of the option buy-amount-max query between private fields and an
 * IT2Packer/IT2UnPacker row. It repeats the fund, asset, combination, market, report code,
 * position type and entrust direction fields of jy_obizqueryoptbuyamountmaxin. It leaves out that
 * type's invest type and entrust price and adds BuyAmountMax. PackRowHeader declares eight
 * columns, PackRow appends eight values in that order, and UnpackRow reads them by name, so the
 * three lists change together.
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
	public partial class jy_obizqueryoptbuyamountmaxout : LSParamBase
	{
		int _fund_id;
		int _asset_id;
		int _combi_id;
		int _market_no;
		string _report_code;
		char _position_type;
		int _entrust_direction;
		/// <summary>
		/// The quantity result is kept as a double; neither its setter nor UnpackRow limits it, so
		/// it holds whatever value is given, negative or fractional included.
		/// </summary>
		double _buy_amount_max;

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
				// Same check as in the request type, with the same limit of 32 as the header
				// column; because the value is passed by reference, it may be replaced before it
				// is stored.
				CheckString(ref value, jy_obizqueryoptbuyamountmaxout.F_REPORT_CODE,32);
				_report_code = value;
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
		///[Comment("BCAMPDESC98932")]最大可买合约
		/// </summary>
		public double BuyAmountMax
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _buy_amount_max;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_buy_amount_max = value;
			}
		}

		/// <summary>
		/// The order of these eight declarations is the column order; position type is a char
		/// column and entrust direction an int, matching what PackRow sends. The amount uses 20 and
		/// 4, not the 20 and 12 the request uses for its price.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxout.F_FUND_ID);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxout.F_ASSET_ID);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxout.F_COMBI_ID);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxout.F_MARKET_NO);
			pack.AddFieldStr(jy_obizqueryoptbuyamountmaxout.F_REPORT_CODE,32);
			pack.AddFieldChar(jy_obizqueryoptbuyamountmaxout.F_POSITION_TYPE);
			pack.AddFieldInt(jy_obizqueryoptbuyamountmaxout.F_ENTRUST_DIRECTION);
			pack.AddFieldDouble(jy_obizqueryoptbuyamountmaxout.F_BUY_AMOUNT_MAX,20,4);
		}

		/// <summary>
		/// Values are positional, so each AddValue must line up with the declaration at the same
		/// index in PackRowHeader, from _fund_id first to _buy_amount_max eighth.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_position_type);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_buy_amount_max);
		}

		/// <summary>
		/// Reads by field name; the second arguments repeat what a new instance starts with,
		/// including 0.0 for the buy amount.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt(jy_obizqueryoptbuyamountmaxout.F_FUND_ID, 0);
			_asset_id = unpack.GetInt(jy_obizqueryoptbuyamountmaxout.F_ASSET_ID, 0);
			_combi_id = unpack.GetInt(jy_obizqueryoptbuyamountmaxout.F_COMBI_ID, 0);
			_market_no = unpack.GetInt(jy_obizqueryoptbuyamountmaxout.F_MARKET_NO, 0);
			_report_code = unpack.GetStr(jy_obizqueryoptbuyamountmaxout.F_REPORT_CODE, "");
			_position_type = unpack.GetChar(jy_obizqueryoptbuyamountmaxout.F_POSITION_TYPE, ' ');
			_entrust_direction = unpack.GetInt(jy_obizqueryoptbuyamountmaxout.F_ENTRUST_DIRECTION, 0);
			_buy_amount_max = unpack.GetDouble(jy_obizqueryoptbuyamountmaxout.F_BUY_AMOUNT_MAX, 0.0);
		}

		/// <summary>
		/// Sets only the two non-numeric fields, since the other six start at zero; the empty
		/// report code keeps PackRow from sending null when the setter was never called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_obizqueryoptbuyamountmaxout() : base()
		{
			_report_code = "";
			_position_type = ' ';
		}
    }
}
