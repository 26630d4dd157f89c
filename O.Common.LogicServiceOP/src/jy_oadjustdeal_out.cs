/*
 * Carries one row of historical trade-adjustment data (deal, holding fund, asset unit and
 * portfolio, security, market, direction and deal figures) between typed properties and a T2
 * packer or unpacker. A caller writing rows calls PackRowHeader once to declare the sixteen
 * columns. It then calls PackRow on each object, which appends that object's values in the same
 * order. A caller reading rows calls UnpackRow, which fills every private field by column name.
 * The properties and the three pack methods share the same private fields, and the five string
 * setters pass values through CheckString with the same lengths the header declares.
 */
#define UseDriver
#define NotUseLogicServiceConfigure
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	//BEGIN: 历史交易调整行对象
	
	/// <summary> 返回的交易调整信息对象 
	/// 
	/// 版本:1.00
	/// 创建日期:2020年7月13日  14时29分3秒
	/// 对应逻辑服务:o_commonservice/jy_oadjustdeallist, 《》
	/// 作用范围:柜台/控台
	///
	/// 历史交易调整行对象</summary>
	public class jy_oadjustdeal_out : LSParamBase
	{
		//BEGIN: 内部字段声明
		
		/// <summary> 交易日期 证券交易日期 </summary>
		private int _deal_date;
		
		/// <summary> 调整标志 Y/N调整/不调整 </summary>
		private char _adjust_flag;
		
		/// <summary> 成交编号 成交序号 </summary>
		private int _realdeal_serial_no;
		
		/// <summary> 基金id 唯一标识 </summary>
		private int _fund_id;
		
		/// <summary> 基金名称 长度应当足够长 </summary>
		private string _fund_name;
		
		/// <summary> 资产单元id 唯一标识 </summary>
		private int _asset_id;
		
		/// <summary> 资产单元名称 长度应当足够长 </summary>
		private string _asset_name;
		
		/// <summary> 组合id 唯一标识 </summary>
		private int _combi_id;
		
		/// <summary> 组合名称 长度应当足够长 </summary>
		private string _combi_name;
		
		/// <summary> 证券代码 外部券商系统提供的证券代码，内填 </summary>
		private string _report_code;
		
		/// <summary> 证券名称 多个名称间用/分割：中文名称/中文简称/英文名称/英文简称 </summary>
		private string _stock_name;
		
		/// <summary> 市场代码 T:深A,H:沪A,B:深B,D:沪B,G:上海银行间,W:深圳银行间,R:柜台现券,C:柜台基金,S:转让市场,K:质押式回购,Q:报价回购,L:自贸中心,X:深圳期权,E:上海期权,F:中金所,Z:郑商所,Y:大商所,V:上期所,Q:全国股转系统,O:公募基金 </summary>
		private int _market_no;
		
		/// <summary> 买卖方向 1 买        0 卖 </summary>
		private int _entrust_direction;
		
		/// <summary> 成交均价 4位小数 </summary>
		private double _deal_avg_price;
		
		/// <summary> 成交数量 </summary>
		private double _deal_amount;
		
		/// <summary> 成交金额 </summary>
		private double _deal_balance;
		//END

		#region 上行字段属性
		///<summary>交易日期<summary>
		public int DealDate
		{
			// NoInlining keeps the JIT from inlining this accessor, so each read or write of
			// DealDate is a real method call; every accessor, pack method and the constructor in
			// the class carries the same attribute.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _deal_date; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _deal_date = value;}
		}
		///<summary>调整标志<summary>
		///<remarks>
		/// Y/N调整/不调整
		/// 
		///</remarks>
		public char AdjustFlag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _adjust_flag; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _adjust_flag = value;}
		}
		///<summary>成交编号<summary>
		public int RealdealSerialNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _realdeal_serial_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _realdeal_serial_no = value;}
		}
		///<summary>基金id<summary>
		///<remarks>
		/// 唯一标识
		/// 
		///</remarks>
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_id = value;}
		}
		///<summary>基金名称<summary>
		///<remarks>
		/// 长度应当足够长
		/// 
		///</remarks>
		public string FundName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_name; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// CheckString receives value by ref, so the stored string is whatever CheckString
				// leaves there; the 256 passed here is the width PackRowHeader declares for
				// fund_name, and the two numbers have to change together.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
		}
		///<summary>资产单元id<summary>
		///<remarks>
		/// 唯一标识
		/// 
		///</remarks>
		public int AssetId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _asset_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _asset_id = value;}
		}
		///<summary>资产单元名称<summary>
		///<remarks>
		/// 长度应当足够长
		/// 
		///</remarks>
		public string AssetName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _asset_name; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The limit of 128 matches the asset_name column in PackRowHeader; combi_name and
				// stock_name use 128 as well.
				CheckString(ref value, "asset_name", 128);
				_asset_name = value;
			}
		}
		///<summary>组合id<summary>
		///<remarks>
		/// 唯一标识
		/// 
		///</remarks>
		public int CombiId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _combi_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _combi_id = value;}
		}
		///<summary>组合名称<summary>
		///<remarks>
		/// 长度应当足够长
		/// 
		///</remarks>
		public string CombiName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _combi_name; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "combi_name", 128);
				_combi_name = value;
			}
		}
		///<summary>证券代码<summary>
		///<remarks>
		/// 外部券商系统提供的证券代码，内填
		/// 
		///</remarks>
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// report_code has the smallest limit, 32, the same width it is given in
				// PackRowHeader.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}
		///<summary>证券名称<summary>
		///<remarks>
		/// 多个名称间用/分割：中文名称/中文简称/英文名称/英文简称
		/// 
		///</remarks>
		public string StockName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _stock_name; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "stock_name", 128);
				_stock_name = value;
			}
		}
		///<summary>市场代码<summary>
		///<remarks>
		/// T:深A,H:沪A,B:深B,D:沪B,G:上海银行间,W:深圳银行间,R:柜台现券,C:柜台基金,S:转让市场,K:质押式回购,Q:报价回购,L:自贸中心,X:深圳期权,E:上海期权,F:中金所,Z:郑商所,Y:大商所,V:上期所,Q:全国股转系统,O:公募基金
		/// 
		///</remarks>
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _market_no = value;}
		}
		///<summary>买卖方向<summary>
		///<remarks>
		/// 1 买        0 卖
		/// 
		///</remarks>
		public int EntrustDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _entrust_direction; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _entrust_direction = value;}
		}
		///<summary>成交均价<summary>
		///<remarks>
		/// 4位小数
		/// 
		///</remarks>
		public double DealAvgPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _deal_avg_price; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _deal_avg_price = value;}
		}
		///<summary>成交数量<summary>
		public double DealAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _deal_amount; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _deal_amount = value;}
		}
		///<summary>成交金额<summary>
		public double DealBalance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _deal_balance; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _deal_balance = value;}
		}
		#endregion

		#region 公共成员
		/// <summary>对列的带字段名的编码。</summary>		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			{
				// Declares the column names, types and string widths in the order PackRow later
				// appends values. PackRow adds values by position, not by name, so adding,
				// removing or reordering a column here without the same change in PackRow shifts
				// every value after it into the wrong column.
				pack.AddFieldInt("deal_date");
				pack.AddFieldChar("adjust_flag");
				pack.AddFieldInt("realdeal_serial_no");
				pack.AddFieldInt("fund_id");
				pack.AddFieldStr("fund_name", 256);
				pack.AddFieldInt("asset_id");
				pack.AddFieldStr("asset_name", 128);
				pack.AddFieldInt("combi_id");
				pack.AddFieldStr("combi_name", 128);
				pack.AddFieldStr("report_code", 32);
				pack.AddFieldStr("stock_name", 128);
				pack.AddFieldInt("market_no");
				pack.AddFieldInt("entrust_direction");
				// The numeric sizes are declared only here (deal_avg_price 20 and 12, deal_amount
				// 20 and 4, deal_balance 18 and 2); PackRow and UnpackRow pass no sizes, so a
				// change to these columns is made in this method alone.
				pack.AddFieldDouble("deal_avg_price", 20, 12);
				pack.AddFieldDouble("deal_amount", 20, 4);
				pack.AddFieldDouble("deal_balance", 18, 2);
			}
		}

		/// <summary>将列打包。</summary>		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			{
				// Values go out in exactly the header's sixteen-column order and are read straight
				// from the fields, so strings are sent as they were last stored, without a second
				// CheckString.
				pack.AddValue(_deal_date);
				pack.AddValue(_adjust_flag);
				pack.AddValue(_realdeal_serial_no);
				pack.AddValue(_fund_id);
				// A string set through its property has already passed CheckString, but one filled
				// by UnpackRow has not, since UnpackRow assigns the fields directly.
				pack.AddValue(_fund_name);
				pack.AddValue(_asset_id);
				pack.AddValue(_asset_name);
				pack.AddValue(_combi_id);
				pack.AddValue(_combi_name);
				pack.AddValue(_report_code);
				pack.AddValue(_stock_name);
				pack.AddValue(_market_no);
				pack.AddValue(_entrust_direction);
				pack.AddValue(_deal_avg_price);
				pack.AddValue(_deal_amount);
				pack.AddValue(_deal_balance);
			}
		}
		/// <summary>将列解包。</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			{
				// Each column is looked up by name, so this order does not need to match the
				// header. The second argument is the fallback handed to the unpacker, and each one
				// equals the constructor's initial value: 0, a space or an empty string.
				_deal_date = unpack.GetInt("deal_date", 0);
				// The flag falls back to a space rather than '\0', in line with the constructor.
				_adjust_flag = unpack.GetChar("adjust_flag", ' ');
				_realdeal_serial_no = unpack.GetInt("realdeal_serial_no", 0);
				_fund_id = unpack.GetInt("fund_id", 0);
				// String columns are written to the fields directly, bypassing the length limits
				// the setters apply through CheckString.
				_fund_name = unpack.GetStr("fund_name", "");
				_asset_id = unpack.GetInt("asset_id", 0);
				_asset_name = unpack.GetStr("asset_name", "");
				_combi_id = unpack.GetInt("combi_id", 0);
				_combi_name = unpack.GetStr("combi_name", "");
				_report_code = unpack.GetStr("report_code", "");
				_stock_name = unpack.GetStr("stock_name", "");
				_market_no = unpack.GetInt("market_no", 0);
				_entrust_direction = unpack.GetInt("entrust_direction", 0);
				_deal_avg_price = unpack.GetDouble("deal_avg_price", 0);
				_deal_amount = unpack.GetDouble("deal_amount", 0);
				_deal_balance = unpack.GetDouble("deal_balance", 0);
			}
		}

		/// <summary>基本构造函数。对对象数据初始化。</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_oadjustdeal_out() : base()
		{
            // The strings start empty and the flag starts as a space, so PackRow sends empty
            // strings rather than null for any field that is never assigned; the int and double
            // fields keep the default value of 0.
            _adjust_flag = ' ';
            _fund_name = "";
            _asset_name = "";
            _combi_name = "";
            _report_code = "";
            _stock_name = "";
		}
		
		#endregion
	}
	//END
}
