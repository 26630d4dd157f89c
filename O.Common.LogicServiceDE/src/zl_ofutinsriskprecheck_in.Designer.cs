using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货证券风控预检[in参数]
	/// </summary>
	public class zl_ofutinsriskprecheck_in : LSParamBase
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
		/// 标的类型
		/// </summary>
		private char _ins_type;
		/// <summary>
		/// 标的ID
		/// </summary>
		private int _ins_stock_id;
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
		/// 委托开始时间
		/// </summary>
		private int _ins_begin_date;
		/// <summary>
		/// 委托终止日期
		/// </summary>
		private int _ins_end_date;
		/// <summary>
		/// 委托方向
		/// </summary>
		private int _entrust_direction;
		/// <summary>
		/// 委托数量
		/// </summary>
		private double _ins_amount;
		/// <summary>
		/// 委托价格
		/// </summary>
		private double _ins_price;
		/// <summary>
		/// 业务种类
		/// </summary>
		private char _business_property;
		/// <summary>
		/// 目标组合
		/// </summary>
		private int _target_combi_id;
		/// <summary>
		/// 目标资产
		/// </summary>
		private int _target_asset_id;
		/// <summary>
		/// 目标资产类型
		/// </summary>
		private char _target_invest_type;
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
		/// 标的类型
		/// </summary>
		public char InsType
		{
		    get{ return _ins_type; }
		    set{ _ins_type = value; }
		}
		/// <summary>
		/// 标的ID
		/// </summary>
		public int InsStockId
		{
		    get{ return _ins_stock_id; }
		    set{ _ins_stock_id = value; }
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
		/// 委托开始时间
		/// </summary>
		public int InsBeginDate
		{
		    get{ return _ins_begin_date; }
		    set{ _ins_begin_date = value; }
		}
		/// <summary>
		/// 委托终止日期
		/// </summary>
		public int InsEndDate
		{
		    get{ return _ins_end_date; }
		    set{ _ins_end_date = value; }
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
		/// 业务种类
		/// </summary>
		public char BusinessProperty
		{
		    get{ return _business_property; }
		    set{ _business_property = value; }
		}
		/// <summary>
		/// 目标组合
		/// </summary>
		public int TargetCombiId
		{
		    get{ return _target_combi_id; }
		    set{ _target_combi_id = value; }
		}
		/// <summary>
		/// 目标资产
		/// </summary>
		public int TargetAssetId
		{
		    get{ return _target_asset_id; }
		    set{ _target_asset_id = value; }
		}
		/// <summary>
		/// 目标资产类型
		/// </summary>
		public char TargetInvestType
		{
		    get{ return _target_invest_type; }
		    set{ _target_invest_type = value; }
		}
		/// <summary>
		/// 生成调用入口参数包的包头
		/// </summary>
		/// <param name="pack">包</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldChar("ins_type");
			pack.AddFieldInt("ins_stock_id");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldChar("invest_type");
			pack.AddFieldInt("ins_begin_date");
			pack.AddFieldInt("ins_end_date");
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldDouble("ins_amount",20,4);
			pack.AddFieldDouble("ins_price",20,12);
			pack.AddFieldChar("business_property");
			pack.AddFieldInt("target_combi_id");
			pack.AddFieldInt("target_asset_id");
			pack.AddFieldChar("target_invest_type");
		}
			
		/// <summary>
		/// 生成调用入口参数包的数据行.向包中加入一行数据
		/// </summary>
		/// <param name="pack">包</param>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_ins_type);
			pack.AddValue(_ins_stock_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_invest_type);
			pack.AddValue(_ins_begin_date);
			pack.AddValue(_ins_end_date);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_ins_amount);
			pack.AddValue(_ins_price);
			pack.AddValue(_business_property);
			pack.AddValue(_target_combi_id);
			pack.AddValue(_target_asset_id);
			pack.AddValue(_target_invest_type);
		}
		
		/// <summary>
		///  将返回包解析到成员变量中.
		/// </summary>
		/// <param name="unpack">返回包</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_market_no = unpack.GetInt("market_no",0);
			_report_code = unpack.GetStr("report_code","");
			_ins_type = unpack.GetChar("ins_type",' ');
			_ins_stock_id = unpack.GetInt("ins_stock_id",0);
			_fund_id = unpack.GetInt("fund_id",0);
			_asset_id = unpack.GetInt("asset_id",0);
			_combi_id = unpack.GetInt("combi_id",0);
			_invest_type = unpack.GetChar("invest_type",' ');
			_ins_begin_date = unpack.GetInt("ins_begin_date",0);
			_ins_end_date = unpack.GetInt("ins_end_date",0);
			_entrust_direction = unpack.GetInt("entrust_direction",0);
			_ins_amount = unpack.GetDouble("ins_amount",0);
			_ins_price = unpack.GetDouble("ins_price",0);
			_business_property = unpack.GetChar("business_property",' ');
			_target_combi_id = unpack.GetInt("target_combi_id",0);
			_target_asset_id = unpack.GetInt("target_asset_id",0);
			_target_invest_type = unpack.GetChar("target_invest_type",' ');
		}
		
		/// <summary>
		///  构造函数
		/// </summary>
		public zl_ofutinsriskprecheck_in()
		{
			//先初始化成员变量o
			Init();
 
			_report_code = "";
			_ins_type = ' ';
			_invest_type = ' ';
			_business_property = ' ';
			_target_invest_type = ' ';
		}
	}
}
