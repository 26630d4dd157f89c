/*
 * Carries the 13-field request row for the same stock option entrust call and converts it to and
 * from a T2 packer row. Compared with jy_ofustockoptionentrust, it omits Entrust_Launch_Type,
 * Risk_Warning_Interactive, Trade_Interface_Type and Inner_remark. The fields it keeps appear in
 * the same relative order and with the same declared sizes. PackRowHeader and PackRow must agree
 * on column order, while UnpackRow reads by name. The constructor's defaults equal the UnpackRow
 * fallbacks.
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
	/// 			<param name="Entrust_Price_Type" defval="0" type="char" must="1" remark="价格类型，0-限价，1-市价"/>
	/// 			<param name="Entrust_Price" defval="3.4" type="double" must="0" remark=""/>
	/// 			<param name="Entrust_Amount" defval="200" type="double" must="1" remark=""/>
	/// 			<param name="External_OrdID" defval="777" type="int" must="1" remark="外部委托序号"/>
	/// 			<param name="Third_remark" defval="(null)" type="string" size="256" must="0" remark=""/>
	/// 			<param name="Auto_Drop_Flag" defval="0" type="char" must="0" remark=""/>
	/// 			<param name="Close_Direction" defval="1" type="char" must="0" remark="组合调仓标记,1-区间内平昨，2-平昨，3-平今，4-组合内平;用于记录单腿平仓方向"/>
	/// 		</request>
	/// 		<response count="0">
	/// 		</response>
	/// 	</method>
	/// </group>
	///</doc>
	public class jy_ofustockoptionentrustin : LSParamBase {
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
				// Because value is passed by ref, CheckString can alter it before it is stored.
				// The limit of 32 matches the Report_Code column width in PackRowHeader.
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
		/// Free-text field without a summary. Setter values pass through CheckString under the
		/// Third_remark name with a limit of 256, the same width declared for the column.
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
		/// Declares 13 columns, the layout PackRow follows by position. Compared with
		/// jy_ofustockoptionentrust, Entrust_Price_Type comes right after Entrust_Direction and
		/// External_OrdID right after Entrust_Amount, so a row built here has different column
		/// positions. The two classes' rows are not interchangeable by position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack){
			pack.AddFieldInt("Fund_ID");
			pack.AddFieldInt("Asset_ID");
			pack.AddFieldInt("Combi_ID");
			pack.AddFieldInt("Market_No");
			pack.AddFieldStr("Report_Code", 32);
			pack.AddFieldInt("Entrust_Direction");
			pack.AddFieldChar("Entrust_Price_Type");
			pack.AddFieldDouble("Entrust_Price", 20, 12);
			pack.AddFieldDouble("Entrust_Amount", 20, 4);
			pack.AddFieldInt("External_OrdID");
			pack.AddFieldStr("Third_remark", 256);
			pack.AddFieldChar("Auto_Drop_Flag");
			pack.AddFieldChar("Close_Direction");
		}
		
		/// <summary>
		/// Appends the values positionally, so the sequence must mirror PackRowHeader exactly.
		/// Putting _auto_drop_flag after _close_direction, for instance, would place each value in
		/// the other's char column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack){
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_entrust_price_type);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_external_ordid);
			pack.AddValue(_third_remark);
			pack.AddValue(_auto_drop_flag);
			pack.AddValue(_close_direction);
		}
		
		/// <summary>
		/// Looks every column up by name and falls back to 0, empty string or space when nothing is
		/// obtained. Fields are written directly, so the string setters' CheckString limits are not
		/// applied to unpacked values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack){
			_fund_id = unpack.GetInt("Fund_ID", 0);
			_asset_id = unpack.GetInt("Asset_ID", 0);
			_combi_id = unpack.GetInt("Combi_ID", 0);
			_market_no = unpack.GetInt("Market_No", 0);
			_report_code = unpack.GetStr("Report_Code", "");
			_entrust_direction = unpack.GetInt("Entrust_Direction", 0);
			_entrust_price_type = unpack.GetChar("Entrust_Price_Type", ' ');
			_entrust_price = unpack.GetDouble("Entrust_Price", 0);
			_entrust_amount = unpack.GetDouble("Entrust_Amount", 0);
			_external_ordid = unpack.GetInt("External_OrdID", 0);
			_third_remark = unpack.GetStr("Third_remark", "");
			_auto_drop_flag = unpack.GetChar("Auto_Drop_Flag", ' ');
			_close_direction = unpack.GetChar("Close_Direction", ' ');
		}

		/// <summary>
		/// Sets the two string fields to "" and the three char fields to ' '. The ints and doubles
		/// stay at 0. This matches the UnpackRow fallbacks, so a fresh instance and one unpacked
		/// from a row with no matching columns hold equal values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ofustockoptionentrustin(){
			_report_code = "";
			_entrust_price_type = ' ';
			_third_remark = "";
			_auto_drop_flag = ' ';
			_close_direction = ' ';
		}
	} // class jy_ofustockoptionentrustin
} // namespace O.Common.LogicServiceDE
