/*
 * Bundles the option maximum-openable-quantity query. It carries fund, asset, combination, market,
 * security, stockholder and seat identifiers, the invest type, position type and direction, and
 * the buy_amount_max quantity itself. PackRowHeader and PackRow write the same eleven columns in
 * the same order, and UnpackRow reads all eleven back by name. As a result, the maximum quantity
 * travels in both directions along with the inputs.
 */
using O.Common.T2;
using HSCF.Common.STXPublicStruct;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期权业务—最大可开仓查询—查询输入参数 实体类
	/// </summary>
	public class jy_obizqueryoptbuyamountmax : LSParamBase
	{		
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		/// <summary>
		/// The three string fields start empty, and each setter calls CheckString with the width
		/// PackRowHeader gives that column: 32 for report_code and 20 for stockholder_id and
		/// bind_seat.
		/// </summary>
		private string _report_code = "";
		private string _stockholder_id = "";
		private string _bind_seat = "";
		/// <summary>
		/// Both char codes start as a space, the same fallback UnpackRow passes for them.
		/// </summary>
		private char _invest_type = ' ';
		private char _position_type = ' ';
		private int _entrust_direction;
		/// <summary>
		/// Stays 0 until it is set or unpacked, and it is packed as the last column.
		/// </summary>
		private double _buy_amount_max;
		/// <summary>
		/// 基金编码
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		/// <summary>
		/// 资产代码
		/// </summary>
		public int AssetId
		{
			get { return _asset_id; }
			set { _asset_id = value; }
		}
		/// <summary>
		/// 组合编码
		/// </summary>
		public int CombiId
		{
			get { return _combi_id; }
			set { _combi_id = value; }
		}
		/// <summary>
		/// 市场编码
		/// </summary>
		public int MarketNo
		{
			get { return _market_no; }
			set { _market_no = value; }
		}
		/// <summary>
		/// 证券代码
		/// </summary>
		public string ReportCode
		{
			get { return _report_code; }
			set 
			{ 
				CheckString(ref value, DataDictionaryConstants.report_code, 32);
				_report_code = value; 
			}
		}
		/// <summary>
		/// 股东代码
		/// </summary>
		public string StockholderId
		{
			get { return _stockholder_id; }
			set 
			{ 
				CheckString(ref value, DataDictionaryConstants.stockholder_id, 20);
				_stockholder_id = value; 
			}
		}
		/// <summary>
		/// 交易席位
		/// </summary>
		public string BindSeat
		{
			get { return _bind_seat; }
			set 
			{ 
				CheckString(ref value, DataDictionaryConstants.bind_seat, 20);
				_bind_seat = value; 
			}
		}
		/// <summary>
		/// 投资类型
		/// </summary>
		public char InvestType
		{
			get { return _invest_type; }
			set { _invest_type = value; }
		}
		/// <summary>
		/// 备兑持仓状态
		/// </summary>
		public char PositionType
		{
			get { return _position_type; }
			set { _position_type = value; }
		}
		/// <summary>
		/// 买卖方向
		/// </summary>
		public int EntrustDirection
		{
			get { return _entrust_direction; }
			set { _entrust_direction = value; }
		}
		/// <summary>
		/// 最大可开仓数量
		/// </summary>
		public double BuyAmountMax
		{
			get { return _buy_amount_max; }
			set { _buy_amount_max = value; }
		}
		/// <summary>
		/// 组织表格头
		/// </summary>
		/// <param name="pack">按照"业务-表""结构生成的对象</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			// There are eleven columns: five ints, three strings, two chars and one double.
			// PackRow must follow this order exactly.
			pack.AddFieldInt(DataDictionaryConstants.fund_id);
			pack.AddFieldInt(DataDictionaryConstants.asset_id);
			pack.AddFieldInt(DataDictionaryConstants.combi_id);
			pack.AddFieldInt(DataDictionaryConstants.market_no);
			pack.AddFieldStr(DataDictionaryConstants.report_code, 32);
			pack.AddFieldStr(DataDictionaryConstants.stockholder_id, 20);
			pack.AddFieldStr(DataDictionaryConstants.bind_seat, 20);
			pack.AddFieldChar(DataDictionaryConstants.invest_type);
			pack.AddFieldChar(DataDictionaryConstants.position_type);
			pack.AddFieldInt(DataDictionaryConstants.entrust_direction);
			// The quantity column gets 20 and 4, the same arguments the entrust output class uses
			// for its amount columns.
			pack.AddFieldDouble(DataDictionaryConstants.buy_amount_max, 20, 4);
		}
		/// <summary>
		/// 组织表格内容
		/// </summary>
		/// <param name="pack">按照"业务-表""结构生成的对象</param>
		public override void PackRow(IT2Packer pack)
		{					
			// AddValue is positional, so the values line up with the header only because both
			// lists run in the same order. That order is fund, asset, combi, market, code,
			// stockholder, seat, invest type, position type, direction, max quantity.
			pack.AddValue( _fund_id );					
			pack.AddValue( _asset_id );					
			pack.AddValue( _combi_id );					
			pack.AddValue( _market_no );					
			pack.AddValue( _report_code );					
			pack.AddValue( _stockholder_id );					
			pack.AddValue( _bind_seat );					
			pack.AddValue( _invest_type );					
			pack.AddValue( _position_type );					
			pack.AddValue( _entrust_direction );					
			pack.AddValue( _buy_amount_max );					
		}
		/// <summary>
		/// 解析表格类
		/// </summary>
		/// <param name="unpack">表格数据解包对象</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{								
			// Each read is keyed by column name, with 0, "", a space or 0.0 as the fallback, so
			// these lines can be reordered without effect.
			_fund_id = unpack.GetInt( DataDictionaryConstants.fund_id, 0);					
			_asset_id = unpack.GetInt( DataDictionaryConstants.asset_id, 0);					
			_combi_id = unpack.GetInt( DataDictionaryConstants.combi_id, 0);					
			_market_no = unpack.GetInt( DataDictionaryConstants.market_no, 0);					
			_report_code = unpack.GetStr( DataDictionaryConstants.report_code, "");					
			_stockholder_id = unpack.GetStr( DataDictionaryConstants.stockholder_id, "");					
			_bind_seat = unpack.GetStr( DataDictionaryConstants.bind_seat, "");					
			_invest_type = unpack.GetChar( DataDictionaryConstants.invest_type, ' ');					
			_position_type = unpack.GetChar( DataDictionaryConstants.position_type, ' ');					
			_entrust_direction = unpack.GetInt( DataDictionaryConstants.entrust_direction, 0);					
			_buy_amount_max = unpack.GetDouble( DataDictionaryConstants.buy_amount_max, 0.0);
		}
	}
}
