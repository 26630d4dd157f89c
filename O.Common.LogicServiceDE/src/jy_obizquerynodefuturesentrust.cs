/*
 * Holds one row of node futures entrust query output: nineteen fields covering company, fund,
 * security, order quantity and price, deal results, status and position text. PackRowHeader
 * declares each column's type and width, PackRow emits the values by position in that same order,
 * and UnpackRow reads them back by column name. Each string setter passes its value to the
 * inherited CheckString with the same width the header declares, so the setters and the header
 * share one set of limits. The header and the row must be written in matching order for a packed
 * row to line up.
 */
using O.Common.T2;
using HSCF.Common.STXPublicStruct;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货持仓分类－策略手数调整－节点期货委托查询—委托查询输出参数 实体类
	/// </summary>
	public class jy_obizquerynodefuturesentrust : LSParamBase
	{		
		private int _company_id;
		/// <summary>
		/// String fields start empty rather than null, so packing a new object without setting them
		/// writes empty strings. UnpackRow also passes "" as its fallback.
		/// </summary>
		private string _company_name = "";
		private int _fund_id;
		private string _fund_name = "";
		private int _entrust_direction;
		private string _report_code = "";
		private string _stock_name = "";
		private double _entrust_amount;
		private double _entrust_price;
		private int _report_time;
		private int _entrust_serial_no;
		private string _capital_account_no = "";
		private string _stockholder_id = "";
		private double _deal_price;
		private double _deal_amount;
		/// <summary>
		/// The status char starts as a space, the same value UnpackRow passes as its fallback for
		/// this column.
		/// </summary>
		private char _entrust_status = ' ';
		private string _revoke_cause = "";
		private int _market_no;
		private string _position_str = "";
		/// <summary>
		/// 公司编码
		/// </summary>
		public int CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}
		/// <summary>
		/// 公司名称
		/// </summary>
		public string CompanyName
		{
			get { return _company_name; }
			set 
			{ 
				// CheckString receives the column name and 128, which is the width PackRowHeader
				// declares for company_name. If one of these limits changes, the other must change
				// with it.
				CheckString(ref value, DataDictionaryConstants.company_name, 128);
				_company_name = value; 
			}
		}
		/// <summary>
		/// 基金编码
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		/// <summary>
		/// 基金名称
		/// </summary>
		public string FundName
		{
			get { return _fund_name; }
			set 
			{ 
				// The 256 here pairs with the fund_name width in PackRowHeader; revoke_cause is
				// the only other field declared this wide.
				CheckString(ref value, DataDictionaryConstants.fund_name, 256);
				_fund_name = value; 
			}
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
		/// 证券名称
		/// </summary>
		public string StockName
		{
			get { return _stock_name; }
			set 
			{ 
				CheckString(ref value, DataDictionaryConstants.stock_name, 128);
				_stock_name = value; 
			}
		}
		/// <summary>
		/// 委托数量
		/// </summary>
		public double EntrustAmount
		{
			get { return _entrust_amount; }
			set { _entrust_amount = value; }
		}
		/// <summary>
		/// 委托价格
		/// </summary>
		public double EntrustPrice
		{
			get { return _entrust_price; }
			set { _entrust_price = value; }
		}
		/// <summary>
		/// 申报时间
		/// </summary>
		public int ReportTime
		{
			get { return _report_time; }
			set { _report_time = value; }
		}
		/// <summary>
		/// 委托编号
		/// </summary>
		public int EntrustSerialNo
		{
			get { return _entrust_serial_no; }
			set { _entrust_serial_no = value; }
		}
		/// <summary>
		/// 资金账户
		/// </summary>
		public string CapitalAccountNo
		{
			get { return _capital_account_no; }
			set 
			{ 
				CheckString(ref value, DataDictionaryConstants.capital_account_no, 128);
				_capital_account_no = value; 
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
				// Stockholder id has the narrowest limit in this class, 20, again equal to its
				// header width.
				CheckString(ref value, DataDictionaryConstants.stockholder_id, 20);
				_stockholder_id = value; 
			}
		}
		/// <summary>
		/// 成交价格
		/// </summary>
		public double DealPrice
		{
			get { return _deal_price; }
			set { _deal_price = value; }
		}
		/// <summary>
		/// 成交数量
		/// </summary>
		public double DealAmount
		{
			get { return _deal_amount; }
			set { _deal_amount = value; }
		}
		/// <summary>
		/// 委托状态
		/// </summary>
		public char EntrustStatus
		{
			get { return _entrust_status; }
			set { _entrust_status = value; }
		}
		/// <summary>
		/// 撤单原因
		/// </summary>
		public string RevokeCause
		{
			get { return _revoke_cause; }
			set 
			{ 
				CheckString(ref value, DataDictionaryConstants.revoke_cause, 256);
				_revoke_cause = value; 
			}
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
		/// 组合持仓描述
		/// </summary>
		public string PositionStr
		{
			get { return _position_str; }
			set 
			{ 
				// The 128 limit for the position text matches the last column in PackRowHeader.
				CheckString(ref value, DataDictionaryConstants.position_str, 128);
				_position_str = value; 
			}
		}
		/// <summary>
		/// 组织表格头
		/// </summary>
		/// <param name="pack">按照"业务-表""结构生成的对象</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			// Column order here defines the row layout, and PackRow must add its nineteen values
			// in exactly this sequence. A new field needs a line in this method, in PackRow and in
			// UnpackRow.
			pack.AddFieldInt(DataDictionaryConstants.company_id);
			pack.AddFieldStr(DataDictionaryConstants.company_name, 128);
			pack.AddFieldInt(DataDictionaryConstants.fund_id);
			pack.AddFieldStr(DataDictionaryConstants.fund_name, 256);
			pack.AddFieldInt(DataDictionaryConstants.entrust_direction);
			pack.AddFieldStr(DataDictionaryConstants.report_code, 32);
			pack.AddFieldStr(DataDictionaryConstants.stock_name, 128);
			// Both quantities, entrust_amount and deal_amount, are declared with 20 and 4. Both
			// prices, entrust_price and deal_price, are declared with 20 and 12, so the prices get
			// the larger second argument.
			pack.AddFieldDouble(DataDictionaryConstants.entrust_amount, 20, 4);
			pack.AddFieldDouble(DataDictionaryConstants.entrust_price, 20, 12);
			pack.AddFieldInt(DataDictionaryConstants.report_time);
			pack.AddFieldInt(DataDictionaryConstants.entrust_serial_no);
			pack.AddFieldStr(DataDictionaryConstants.capital_account_no, 128);
			pack.AddFieldStr(DataDictionaryConstants.stockholder_id, 20);
			pack.AddFieldDouble(DataDictionaryConstants.deal_price, 20, 12);
			pack.AddFieldDouble(DataDictionaryConstants.deal_amount, 20, 4);
			// Status is the only char column. The int columns use AddFieldInt and take no width.
			pack.AddFieldChar(DataDictionaryConstants.entrust_status);
			pack.AddFieldStr(DataDictionaryConstants.revoke_cause, 256);
			pack.AddFieldInt(DataDictionaryConstants.market_no);
			pack.AddFieldStr(DataDictionaryConstants.position_str, 128);
		}
		/// <summary>
		/// 组织表格内容
		/// </summary>
		/// <param name="pack">按照"业务-表""结构生成的对象</param>
		public override void PackRow(IT2Packer pack)
		{					
			// Values carry no column name, so the nth AddValue fills the nth column from
			// PackRowHeader. For example, moving _fund_name above _fund_id would put the name
			// string into the int fund_id column.
			pack.AddValue( _company_id );					
			pack.AddValue( _company_name );					
			pack.AddValue( _fund_id );					
			pack.AddValue( _fund_name );					
			pack.AddValue( _entrust_direction );					
			pack.AddValue( _report_code );					
			pack.AddValue( _stock_name );					
			pack.AddValue( _entrust_amount );					
			pack.AddValue( _entrust_price );					
			pack.AddValue( _report_time );					
			pack.AddValue( _entrust_serial_no );					
			pack.AddValue( _capital_account_no );					
			pack.AddValue( _stockholder_id );					
			pack.AddValue( _deal_price );					
			pack.AddValue( _deal_amount );					
			pack.AddValue( _entrust_status );					
			pack.AddValue( _revoke_cause );					
			pack.AddValue( _market_no );					
			pack.AddValue( _position_str );					
		}
		/// <summary>
		/// 解析表格类
		/// </summary>
		/// <param name="unpack">表格数据解包对象</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{								
			// Reads go by column name, so their order is free. Ints and doubles fall back to 0,
			// strings to "", and the status char to a space.
			_company_id = unpack.GetInt( DataDictionaryConstants.company_id, 0);					
			_company_name = unpack.GetStr( DataDictionaryConstants.company_name, "");					
			_fund_id = unpack.GetInt( DataDictionaryConstants.fund_id, 0);					
			_fund_name = unpack.GetStr( DataDictionaryConstants.fund_name, "");					
			_entrust_direction = unpack.GetInt( DataDictionaryConstants.entrust_direction, 0);					
			_report_code = unpack.GetStr( DataDictionaryConstants.report_code, "");					
			_stock_name = unpack.GetStr( DataDictionaryConstants.stock_name, "");					
			_entrust_amount = unpack.GetDouble( DataDictionaryConstants.entrust_amount, 0.0);					
			_entrust_price = unpack.GetDouble( DataDictionaryConstants.entrust_price, 0.0);					
			_report_time = unpack.GetInt( DataDictionaryConstants.report_time, 0);					
			_entrust_serial_no = unpack.GetInt( DataDictionaryConstants.entrust_serial_no, 0);					
			_capital_account_no = unpack.GetStr( DataDictionaryConstants.capital_account_no, "");					
			_stockholder_id = unpack.GetStr( DataDictionaryConstants.stockholder_id, "");					
			_deal_price = unpack.GetDouble( DataDictionaryConstants.deal_price, 0.0);					
			_deal_amount = unpack.GetDouble( DataDictionaryConstants.deal_amount, 0.0);					
			_entrust_status = unpack.GetChar( DataDictionaryConstants.entrust_status, ' ');					
			_revoke_cause = unpack.GetStr( DataDictionaryConstants.revoke_cause, "");					
			_market_no = unpack.GetInt( DataDictionaryConstants.market_no, 0);					
			_position_str = unpack.GetStr( DataDictionaryConstants.position_str, "");
		}
	}
}
