/*
 * Holds one request row for the stock option entrust call as 17 typed fields and converts it to
 * and from a T2 packer row. The string setters pass each value through CheckString with the same
 * size limit that PackRowHeader declares for that column. To write a row, PackRowHeader declares
 * the columns and PackRow fills in the values by position, so the two must list fields in the same
 * order. To read a row, UnpackRow looks each column up by name. The constructor and UnpackRow use
 * the same fallbacks (0, empty string, space character), so an unset field looks the same whether
 * the object was built fresh or read from a row that lacks that column.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

//7118_股票期权委托处理(JY.OFUStockOptionEntrust)-基金证券账户
namespace O.Common.LogicServiceDE{
	/// <summary>
	/// 创建完成时间:2025/10/27 0:16:10
	/// </summary>
	///<doc>
	/// <group id="53" name="期权模块" ver="" remark="">
	/// 	<method id="7118" name="股票期权委托处理" talk="" remark="">
	/// 		<request>
	/// 			<param name="Fund_ID" defval="2" type="int" must="1" remark=""/>
	/// 			<param name="Asset_ID" defval="3" type="int" must="1" remark=""/>
	/// 			<param name="Combi_ID" defval="0" type="int" must="1" remark=""/>
	/// 			<param name="Market_No" defval="3" type="int" must="1" remark=""/>
	/// 			<param name="Report_Code" defval="529999001" type="string" size="32" must="1" remark=""/>
	/// 			<param name="Entrust_Direction" defval="1" type="int" must="0" remark="记录买卖方向，对应 1-买入，2-卖出，3-备兑，4-备付，7-行权，8-弃权"/>
	/// 			<param name="Entrust_Launch_Type" defval="W" type="char" must="0" remark="发起方式，P:持仓交易，M:手工调仓，S:策略交易，U:用户，W:组合操作"/>
	/// 			<param name="Entrust_Price_Type" defval="0" type="char" must="1" remark="价格类型，0-限价，1-市价"/>
	/// 			<param name="Entrust_Price" defval="3.4" type="double" must="0" remark=""/>
	/// 			<param name="Entrust_Amount" defval="200" type="double" must="1" remark=""/>
	/// 			<param name="Risk_Warning_Interactive" defval="2" type="char" must="0" remark="风险警示交互标记 0:默认 1:不警示新建交互 2:不校验"/>
	/// 			<param name="External_OrdID" defval="777" type="int" must="1" remark="外部委托序号"/>
	/// 			<param name="Third_remark" defval="(null)" type="string" size="256" must="0" remark=""/>
	/// 			<param name="Auto_Drop_Flag" defval="0" type="char" must="0" remark=""/>
	/// 			<param name="Trade_Interface_Type" defval="0" type="int" must="0" remark="交易通道类型 0-PB 1-CTP"/>
	/// 			<param name="Inner_remark" defval="(null)" type="string" size="512" must="0" remark=""/>
	/// 			<param name="Close_Direction" defval="1" type="char" must="0" remark="组合调仓标记,1-区间内平昨，2-平昨，3-平今，4-组合内平;用于记录单腿平仓方向"/>
	/// 		</request>
	/// 		<response count="0">
	/// 		</response>
	/// 	</method>
	/// </group>
	///</doc>
	public class jy_ofustockoptionentrust : LSParamBase {
		int _fund_id;
		/// <summary>组合代码</summary>
		public int FundId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_fund_id = value;
			}
		}
		
		int _asset_id;
		/// <summary>资产单元</summary>
		public int AssetId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_asset_id = value;
			}
		}
		
		int _combi_id;
		/// <summary>投资组合</summary>
		public int CombiId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _combi_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_combi_id = value;
			}
		}
		
		int _market_no;
		/// <summary>交易市场代码</summary>
		public int MarketNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _market_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_market_no = value;
			}
		}
		
		string _report_code;
		/// <summary>委托证券代码</summary>
		public string ReportCode {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// CheckString gets value by ref, so it can change the string before it is stored.
				// Its limit of 32 and the name Report_Code match the AddFieldStr declaration in
				// PackRowHeader, so a stored code should fit the packed column.
				CheckString(ref value, "Report_Code", 32);
				_report_code = value;
			}
		}
		
		int _entrust_direction;
		/// <summary>委托方向</summary>
		public int EntrustDirection {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _entrust_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_entrust_direction = value;
			}
		}
		
		char _entrust_launch_type;
		/// <summary>委托发起方式</summary>
		public char EntrustLaunchType {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _entrust_launch_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_entrust_launch_type = value;
			}
		}
		
		char _entrust_price_type;
		/// <summary>委托价格类型</summary>
		public char EntrustPriceType {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _entrust_price_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_entrust_price_type = value;
			}
		}
		
		double _entrust_price;
		/// <summary>委托价格</summary>
		public double EntrustPrice {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _entrust_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_entrust_price = value;
			}
		}
		
		double _entrust_amount;
		/// <summary>委托数量</summary>
		public double EntrustAmount {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _entrust_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_entrust_amount = value;
			}
		}
		
		char _risk_warning_interactive;
		/// <summary>风险警示交互标记</summary>
		public char RiskWarningInteractive {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _risk_warning_interactive;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_risk_warning_interactive = value;
			}
		}
		
		int _external_ordid;
		/// <summary>外部委托序号</summary>
		public int ExternalOrdid {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _external_ordid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_external_ordid = value;
			}
		}
		
		string _third_remark;
		/// <summary>
		/// Free-text field with no summary of its own. Setter values go through CheckString under
		/// the Third_remark name with a limit of 256, the same width PackRowHeader gives the
		/// column.
		/// </summary>
		public string ThirdRemark {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _third_remark;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				CheckString(ref value, "Third_remark", 256);
				_third_remark = value;
			}
		}
		
		char _auto_drop_flag;
		/// <summary>
		/// Single-character flag. When unset it is the space character, both from the constructor
		/// and from the UnpackRow fallback.
		/// </summary>
		public char AutoDropFlag {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _auto_drop_flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_auto_drop_flag = value;
			}
		}
		
		int _trade_interface_type;
		/// <summary>交易通道类型</summary>
		public int TradeInterfaceType {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _trade_interface_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_trade_interface_type = value;
			}
		}
		
		string _inner_remark;
		/// <summary>
		/// Setter values go through CheckString with a limit of 512, the largest string column
		/// here, and that limit matches the Inner_remark width declared in PackRowHeader.
		/// </summary>
		public string InnerRemark {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _inner_remark;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				CheckString(ref value, "Inner_remark", 512);
				_inner_remark = value;
			}
		}
		
		char _close_direction;
		/// <summary>组合调仓标记</summary>
		public char CloseDirection {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _close_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_close_direction = value;
			}
		}
		
		
		/// <summary>
		/// Declares the column layout for a row: one typed field per property, named with the wire
		/// names that UnpackRow later looks up. The order of these calls sets the column positions
		/// that PackRow must follow. A column added or removed here needs the matching change in
		/// PackRow and UnpackRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack){
			pack.AddFieldInt("Fund_ID");
			pack.AddFieldInt("Asset_ID");
			pack.AddFieldInt("Combi_ID");
			pack.AddFieldInt("Market_No");
			pack.AddFieldStr("Report_Code", 32);
			pack.AddFieldInt("Entrust_Direction");
			pack.AddFieldChar("Entrust_Launch_Type");
			pack.AddFieldChar("Entrust_Price_Type");
			// Both doubles pass 20 as their first size argument. Entrust_Price passes 12 as its
			// second and Entrust_Amount passes 4, so the two columns are declared differently even
			// though both backing fields are plain double.
			pack.AddFieldDouble("Entrust_Price", 20, 12);
			pack.AddFieldDouble("Entrust_Amount", 20, 4);
			pack.AddFieldChar("Risk_Warning_Interactive");
			pack.AddFieldInt("External_OrdID");
			pack.AddFieldStr("Third_remark", 256);
			pack.AddFieldChar("Auto_Drop_Flag");
			pack.AddFieldInt("Trade_Interface_Type");
			pack.AddFieldStr("Inner_remark", 512);
			pack.AddFieldChar("Close_Direction");
		}
		
		/// <summary>
		/// Appends values with no column names, so each AddValue lands in the column at the same
		/// position in PackRowHeader. For example, swapping the _entrust_price and _entrust_amount
		/// lines would put the price into the Entrust_Amount column without any error here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack){
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_entrust_launch_type);
			pack.AddValue(_entrust_price_type);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(_external_ordid);
			pack.AddValue(_third_remark);
			pack.AddValue(_auto_drop_flag);
			pack.AddValue(_trade_interface_type);
			pack.AddValue(_inner_remark);
			pack.AddValue(_close_direction);
		}
		
		/// <summary>
		/// Reads each column by its wire name, so the order of these lines does not matter, unlike
		/// PackRow. Each Get call carries its own fallback (0, empty string or space) for the case
		/// where no value is obtained. Values are assigned straight to the backing fields, so the
		/// CheckString calls in the string setters are not applied on this path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack){
			_fund_id = unpack.GetInt("Fund_ID", 0);
			_asset_id = unpack.GetInt("Asset_ID", 0);
			_combi_id = unpack.GetInt("Combi_ID", 0);
			_market_no = unpack.GetInt("Market_No", 0);
			_report_code = unpack.GetStr("Report_Code", "");
			_entrust_direction = unpack.GetInt("Entrust_Direction", 0);
			_entrust_launch_type = unpack.GetChar("Entrust_Launch_Type", ' ');
			_entrust_price_type = unpack.GetChar("Entrust_Price_Type", ' ');
			_entrust_price = unpack.GetDouble("Entrust_Price", 0);
			_entrust_amount = unpack.GetDouble("Entrust_Amount", 0);
			_risk_warning_interactive = unpack.GetChar("Risk_Warning_Interactive", ' ');
			_external_ordid = unpack.GetInt("External_OrdID", 0);
			_third_remark = unpack.GetStr("Third_remark", "");
			_auto_drop_flag = unpack.GetChar("Auto_Drop_Flag", ' ');
			_trade_interface_type = unpack.GetInt("Trade_Interface_Type", 0);
			_inner_remark = unpack.GetStr("Inner_remark", "");
			_close_direction = unpack.GetChar("Close_Direction", ' ');
		}

		/// <summary>
		/// Only the string and char fields are set here, to "" and ' '. The int and double fields
		/// keep the C# default of 0. Together these equal the UnpackRow fallbacks, so a new object
		/// packed at once sends Report_Code as "" and every char column as a space.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ofustockoptionentrust(){
			_report_code = "";
			_entrust_launch_type = ' ';
			_entrust_price_type = ' ';
			_risk_warning_interactive = ' ';
			_third_remark = "";
			_auto_drop_flag = ' ';
			_inner_remark = "";
			_close_direction = ' ';
		}
	} // class jy_ofustockoptionentrust
} // namespace O.Common.LogicServiceDE
