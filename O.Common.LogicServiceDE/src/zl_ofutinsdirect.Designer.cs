using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货直接指令下达
	/// </summary>
	public class zl_ofutinsdirect : LSParamBase
	{
		/// <summary>
		/// 市场代码
		/// </summary>
		private int _market_no;
		/// <summary>
		/// 报盘代码
		/// </summary>
		private string _report_code;
		/// <summary>
		/// 基金ID
		/// </summary>
		private int _fund_id;
		/// <summary>
		/// 资产单元ID
		/// </summary>
		private int _asset_id;
		/// <summary>
		/// 组合ID
		/// </summary>
		private int _combi_id;
		/// <summary>
		/// 投资类型
		/// </summary>
		private char _invest_type;
		/// <summary>
		/// 委托方向
		/// </summary>
		private int _entrust_direction;
		/// <summary>
		/// 委托开始时间
		/// </summary>
		private int _ins_begin_date;
		/// <summary>
		/// 委托终止时间
		/// </summary>
		private int _ins_end_date;
		/// <summary>
		/// 委托数量
		/// </summary>
		private double _ins_amount;
		/// <summary>
		/// 委托价格
		/// </summary>
		private double _ins_price;
		/// <summary>
		/// 交易员
		/// </summary>
		private int _trade_operator;
		/// <summary>
		/// 备注
		/// </summary>
		private string _remark;
		/// <summary>
		/// 市场代码
		/// </summary>
		public int MarketNo
		{
		    get{ return _market_no; }
		    set{ _market_no = value; }
		}
		/// <summary>
		/// 报盘代码
		/// </summary>
		public string ReportCode
		{
		    get{ return _report_code; }
		    set
			{ 
			    base.CheckString(ref value,"ReportCode",32);
			    _report_code = value; 
		     }
		}
		/// <summary>
		/// 基金ID
		/// </summary>
		public int FundId
		{
		    get{ return _fund_id; }
		    set{ _fund_id = value; }
		}
		/// <summary>
		/// 资产单元ID
		/// </summary>
		public int AssetId
		{
		    get{ return _asset_id; }
		    set{ _asset_id = value; }
		}
		/// <summary>
		/// 组合ID
		/// </summary>
		public int CombiId
		{
		    get{ return _combi_id; }
		    set{ _combi_id = value; }
		}
		/// <summary>
		/// 投资类型
		/// </summary>
		public char InvestType
		{
		    get{ return _invest_type; }
		    set{ _invest_type = value; }
		}
		/// <summary>
		/// 委托方向
		/// </summary>
		public int EntrustDirection
		{
		    get{ return _entrust_direction; }
		    set{ _entrust_direction = value; }
		}
		/// <summary>
		/// 委托开始时间
		/// </summary>
		public int InsBeginDate
		{
		    get{ return _ins_begin_date; }
		    set{ _ins_begin_date = value; }
		}
		/// <summary>
		/// 委托终止时间
		/// </summary>
		public int InsEndDate
		{
		    get{ return _ins_end_date; }
		    set{ _ins_end_date = value; }
		}
		/// <summary>
		/// 委托数量
		/// </summary>
		public double InsAmount
		{
		    get{ return _ins_amount; }
		    set{ _ins_amount = value; }
		}
		/// <summary>
		/// 委托价格
		/// </summary>
		public double InsPrice
		{
		    get{ return _ins_price; }
		    set{ _ins_price = value; }
		}
		/// <summary>
		/// 交易员
		/// </summary>
		public int TradeOperator
		{
		    get{ return _trade_operator; }
		    set{ _trade_operator = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
		    get{ return _remark; }
		    set
			{ 
			    base.CheckString(ref value,"Remark",256);
			    _remark = value; 
		     }
		}
		/// <summary>
		/// 生成调用入口参数包的包头
		/// </summary>
		/// <param name="pack">包</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldChar("invest_type");
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldInt("ins_begin_date");
			pack.AddFieldInt("ins_end_date");
			pack.AddFieldDouble("ins_amount",20,4);
			pack.AddFieldDouble("ins_price",20,12);
			pack.AddFieldInt("trade_operator");
			pack.AddFieldStr("remark",256);
		}
			
		/// <summary>
		/// 生成调用入口参数包的数据行.向包中加入一行数据
		/// </summary>
		/// <param name="pack">包</param>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_invest_type);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_ins_begin_date);
			pack.AddValue(_ins_end_date);
			pack.AddValue(_ins_amount);
			pack.AddValue(_ins_price);
			pack.AddValue(_trade_operator);
			pack.AddValue(_remark);
		}
		
		/// <summary>
		///  将返回包解析到成员变量中.
		/// </summary>
		/// <param name="unpack">返回包</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_market_no = unpack.GetInt("market_no",0);
			_report_code = unpack.GetStr("report_code","");
			_fund_id = unpack.GetInt("fund_id",0);
			_asset_id = unpack.GetInt("asset_id",0);
			_combi_id = unpack.GetInt("combi_id",0);
			_invest_type = unpack.GetChar("invest_type",' ');
			_entrust_direction = unpack.GetInt("entrust_direction",0);
			_ins_begin_date = unpack.GetInt("ins_begin_date",0);
			_ins_end_date = unpack.GetInt("ins_end_date",0);
			_ins_amount = unpack.GetDouble("ins_amount",0);
			_ins_price = unpack.GetDouble("ins_price",0);
			_trade_operator = unpack.GetInt("trade_operator",0);
			_remark = unpack.GetStr("remark","");
		}
		
		/// <summary>
		///  构造函数
		/// </summary>
		public zl_ofutinsdirect()
		{
			//先初始化成员变量o
			Init();
 
			_report_code = "";
			_invest_type = ' ';
			_remark = "";
		}
	}
}
