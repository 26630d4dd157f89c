/*
 * Carries the request parameters of the option enable-amount query between private fields and an
 * IT2Packer/IT2UnPacker row. Compared with jy_obizqueryoptbuyamountmaxin, it adds the stockholder
 * ID and bind seat strings and has no entrust price. PackRowHeader declares ten columns, PackRow
 * sends ten values in the same order, and UnpackRow reads them by name. A field change must
 * therefore be made in all three methods, and also in the constructor if the field is a string or
 * char.
 */
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.T2;

/// <summary>
///[Comment("BCAMPAPI98613")]【5.9.5.5】查询期权卖出开仓最大可开合约
/// </summary>
namespace O.Common.LogicServiceDE
{
	public partial class jy_obizqueryoptenableamountin : LSParamBase
	{
		int _fund_id;
		int _asset_id;
		int _combi_id;
		int _market_no;
		string _report_code;
		/// <summary>
		/// Stockholder ID and bind seat are limited to 20 by both their setters and their header
		/// columns, against 32 for the report code.
		/// </summary>
		string _stockholder_id;
		string _bind_seat;
		char _invest_type;
		char _position_type;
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
				CheckString(ref value, jy_obizqueryoptenableamountin.F_REPORT_CODE,32);
				_report_code = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC98788")]股东代码
		/// </summary>
		public string StockholderId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stockholder_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// CheckString receives the value by reference with the limit 20, which matches the
				// AddFieldStr length for this column; the setter stores whatever comes back.
				CheckString(ref value, jy_obizqueryoptenableamountin.F_STOCKHOLDER_ID,20);
				_stockholder_id = value;
			}
		}

		/// <summary>
		///[Comment("BCAMPDESC100978")]绑定席位代码
		/// </summary>
		public string BindSeat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _bind_seat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Same pattern as StockholderId with the limit 20; if this number and the one in
				// PackRowHeader drifted apart, the setter and the declared column would disagree
				// on the maximum length.
				CheckString(ref value, jy_obizqueryoptenableamountin.F_BIND_SEAT,20);
				_bind_seat = value;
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
		/// Declaration order fixes the column positions: the three strings sit fifth to seventh,
		/// then the two chars, then the int direction last.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(jy_obizqueryoptenableamountin.F_FUND_ID);
			pack.AddFieldInt(jy_obizqueryoptenableamountin.F_ASSET_ID);
			pack.AddFieldInt(jy_obizqueryoptenableamountin.F_COMBI_ID);
			pack.AddFieldInt(jy_obizqueryoptenableamountin.F_MARKET_NO);
			pack.AddFieldStr(jy_obizqueryoptenableamountin.F_REPORT_CODE,32);
			pack.AddFieldStr(jy_obizqueryoptenableamountin.F_STOCKHOLDER_ID,20);
			pack.AddFieldStr(jy_obizqueryoptenableamountin.F_BIND_SEAT,20);
			pack.AddFieldChar(jy_obizqueryoptenableamountin.F_INVEST_TYPE);
			pack.AddFieldChar(jy_obizqueryoptenableamountin.F_POSITION_TYPE);
			pack.AddFieldInt(jy_obizqueryoptenableamountin.F_ENTRUST_DIRECTION);
		}

		/// <summary>
		/// Values are positional; leaving out _stockholder_id here would push _bind_seat into the
		/// stockholder column and shift every later value one column to the left.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_bind_seat);
			pack.AddValue(_invest_type);
			pack.AddValue(_position_type);
			pack.AddValue(_entrust_direction);
		}

		/// <summary>
		/// Reads by field name; each string gets "" as its second argument and each char ' ', the
		/// same values the constructor assigns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt(jy_obizqueryoptenableamountin.F_FUND_ID, 0);
			_asset_id = unpack.GetInt(jy_obizqueryoptenableamountin.F_ASSET_ID, 0);
			_combi_id = unpack.GetInt(jy_obizqueryoptenableamountin.F_COMBI_ID, 0);
			_market_no = unpack.GetInt(jy_obizqueryoptenableamountin.F_MARKET_NO, 0);
			_report_code = unpack.GetStr(jy_obizqueryoptenableamountin.F_REPORT_CODE, "");
			_stockholder_id = unpack.GetStr(jy_obizqueryoptenableamountin.F_STOCKHOLDER_ID, "");
			_bind_seat = unpack.GetStr(jy_obizqueryoptenableamountin.F_BIND_SEAT, "");
			_invest_type = unpack.GetChar(jy_obizqueryoptenableamountin.F_INVEST_TYPE, ' ');
			_position_type = unpack.GetChar(jy_obizqueryoptenableamountin.F_POSITION_TYPE, ' ');
			_entrust_direction = unpack.GetInt(jy_obizqueryoptenableamountin.F_ENTRUST_DIRECTION, 0);
		}

		/// <summary>
		/// Initialises all three strings and both chars, whose language defaults would otherwise be
		/// null and '\0'; the ints keep 0. The fields are assigned directly, so CheckString does
		/// not run on these initial values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_obizqueryoptenableamountin() : base()
		{
			_report_code = "";
			_stockholder_id = "";
			_bind_seat = "";
			_invest_type = ' ';
			_position_type = ' ';
		}
    }
}
