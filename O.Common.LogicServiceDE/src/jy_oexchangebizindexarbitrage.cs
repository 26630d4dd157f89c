/*
 * Carries one index arbitrage entrust request and converts it to and from a T2 packer row. The
 * request holds fund, asset and combination ids, the market and report code, the direction, the
 * price type and price, the amount and balance, a hedge flag, an external order id and a remark.
 * PackRowHeader declares thirteen columns and PackRow must then fill them in that exact order.
 * UnpackRow restores the fields by column name.
 */
namespace O.Common.LogicServiceDE
{
	public class jy_oexchangebizindexarbitrage : O.Common.LogicService.LSParamBase
	{
		private int _fund_id;
		/// <summary>
		///fund_id
		/// </summary>
		public int FundId
		{
			get{ return _fund_id; }
			set{ _fund_id = value; }
		}
		private int _asset_id;
		/// <summary>
		///asset_id
		/// </summary>
		public int AssetId
		{
			get{ return _asset_id; }
			set{ _asset_id = value; }
		}
		private int _combi_id;
		/// <summary>
		///combi_id
		/// </summary>
		public int CombiId
		{
			get{ return _combi_id; }
			set{ _combi_id = value; }
		}
		private int _market_no;
		/// <summary>
		///市场代码
		/// </summary>
		public int MarketNo
		{
			get{ return _market_no; }
			set{ _market_no = value; }
		}
		private string _report_code;
		/// <summary>
		///申报代码
		/// </summary>
		public string ReportCode
		{
			get{ return _report_code; }
			// The 32 is the same width PackRowHeader gives report_code, so keep the two equal when
			// changing either. The value is passed by ref, so CheckString can alter it before it
			// is stored.
			set{ CheckString(ref value ,"report_code", 32); _report_code = value; }
		}
		private int _entrust_direction;
		/// <summary>
		///委托买卖类别参考jy_const.h
		/// </summary>
		public int EntrustDirection
		{
			get{ return _entrust_direction; }
			set{ _entrust_direction = value; }
		}
		private char _entrust_price_type;
		/// <summary>
		///委托价格类型
		/// </summary>
		public char EntrustPriceType
		{
			get{ return _entrust_price_type; }
			set{ _entrust_price_type = value; }
		}
		private double _entrust_price;
		/// <summary>
		///委托价格
		/// </summary>
		public double EntrustPrice
		{
			get{ return _entrust_price; }
			set{ _entrust_price = value; }
		}
		private double _entrust_amount;
		/// <summary>
		///委托数量--如果该四位不够用，请修改相应服务的实现
		/// </summary>
		public double EntrustAmount
		{
			get{ return _entrust_amount; }
			set{ _entrust_amount = value; }
		}
		private double _entrust_balance;
		/// <summary>
		///委托金额
		/// </summary>
		public double EntrustBalance
		{
			get{ return _entrust_balance; }
			set{ _entrust_balance = value; }
		}
		private char _invest_type;
		/// <summary>
		///投机套保标志
		/// </summary>
		public char InvestType
		{
			get{ return _invest_type; }
			set{ _invest_type = value; }
		}
		private int _external_ordid;
		/// <summary>
		///外部订单编号
		/// </summary>
		public int ExternalOrdid
		{
			get{ return _external_ordid; }
			set{ _external_ordid = value; }
		}
		private string _third_remark;
		/// <summary>
		///system_id,user_code
		/// </summary>
		public string ThirdRemark
		{
			get{ return _third_remark; }
			// The 256 matches the width declared for third_remark in PackRowHeader.
			set{ CheckString(ref value ,"third_remark", 256); _third_remark = value; }
		}
		/// <summary>
		/// This column order fixes the value order in PackRow, so a new column needs its value
		/// added at the same position there.
		/// </summary>
		public override void PackRowHeader( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddFieldInt( "fund_id" );
			pack.AddFieldInt( "asset_id" );
			pack.AddFieldInt( "combi_id" );
			pack.AddFieldInt( "market_no" );
			pack.AddFieldStr( "report_code" , 32 );
			pack.AddFieldInt( "entrust_direction" );
			pack.AddFieldChar( "entrust_price_type" );
			// Each double column gets its own pair of numbers: 20 and 12 for the price, 20 and 4
			// for the amount, and 18 and 2 for the balance. The 4 on entrust_amount is the limit
			// the EntrustAmount property comment refers to.
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack,"entrust_price" , 20 , 12);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack,"entrust_amount" , 20 , 4);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack,"entrust_balance" , 18 , 2);
			pack.AddFieldChar( "invest_type" );
			pack.AddFieldInt( "external_ordid" );
			pack.AddFieldStr( "third_remark" , 256 );
		}
		public override void PackRow( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddValue( _fund_id );
			pack.AddValue( _asset_id );
			pack.AddValue( _combi_id );
			pack.AddValue( _market_no );
			pack.AddValue( _report_code );
			pack.AddValue( _entrust_direction );
			// The char fields entrust_price_type and invest_type are written as single characters,
			// matching their AddFieldChar declarations.
			pack.AddValue( _entrust_price_type );
			pack.AddValue( _entrust_price );
			pack.AddValue( _entrust_amount );
			pack.AddValue( _entrust_balance );
			pack.AddValue( _invest_type );
			pack.AddValue( _external_ordid );
			pack.AddValue( _third_remark );
		}
		/// <summary>
		/// Missing columns fall back to 0, an empty string or a space, the same values the
		/// constructor sets. Strings read here bypass the length checks in the setters.
		/// </summary>
		public override void UnpackRow( HSUCF.Communication.IT2UnPacker unpack )
		{
			_fund_id = unpack.GetInt( "fund_id" , 0 );
			_asset_id = unpack.GetInt( "asset_id" , 0 );
			_combi_id = unpack.GetInt( "combi_id" , 0 );
			_market_no = unpack.GetInt( "market_no" , 0 );
			_report_code = unpack.GetStr( "report_code" , "" );
			_entrust_direction = unpack.GetInt( "entrust_direction" , 0 );
			_entrust_price_type = unpack.GetChar( "entrust_price_type" , ' ' );
			_entrust_price = unpack.GetDouble( "entrust_price" , 0 );
			_entrust_amount = unpack.GetDouble( "entrust_amount" , 0 );
			_entrust_balance = unpack.GetDouble( "entrust_balance" , 0 );
			_invest_type = unpack.GetChar( "invest_type" , ' ' );
			_external_ordid = unpack.GetInt( "external_ordid" , 0 );
			_third_remark = unpack.GetStr( "third_remark" , "" );
		}
		/// <summary>
		/// Only the string and char fields need setting here, because the int and double fields
		/// already start at 0, which equals the UnpackRow defaults.
		/// </summary>
		public jy_oexchangebizindexarbitrage()
		{
			_report_code = "";
			_entrust_price_type = ' ';
			_invest_type = ' ';
			_third_remark = "";
		}
	}
}
