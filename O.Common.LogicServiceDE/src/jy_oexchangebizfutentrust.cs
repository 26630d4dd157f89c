/*
 * Holds one row of order fields (fund, asset, combination, market, code, direction, price, amount,
 * flags and ids) and moves it through an IT2Packer or IT2UnPacker via the LSParamBase overrides.
 * PackRowHeader declares sixteen named, typed columns, and PackRow appends the sixteen field
 * values in that same order. UnpackRow reads them back by column name. The string setters pass
 * values through CheckString with the same name and width that the header declares.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.LogicService;
 namespace O.Common.LogicServiceDE {
 /// <summary>
/// DERow 对应Row:jy_oexchangebizfutentrust
/// </summary>
public  class jy_oexchangebizfutentrust:LSParamBase{
#region 属性
		/// <summary>
		/// The backing fields follow the same order as the header columns and the PackRow values.
		/// The constructor sets the string and char fields to non-null starting values.
		/// </summary>
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private int _entrust_direction;
		private char _entrust_price_type;
		private double _entrust_price;
		private double _entrust_amount;
		private char _invest_type;
		private char _close_direction;
		private double _min_volume;
		private int _ins_id;
		private int _ins_stock_id;
		private int _external_ordid;
		private string _third_remark;
		#endregion

#region 字段
		/// <summary>
		/// 组合代码
		/// </summary>
		public int FundId {
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		/// <summary>
		/// 资产单元id
		/// </summary>
		public int AssetId {
			get { return _asset_id; }
			set { _asset_id = value; }
		}
		/// <summary>
		/// 组合单元id
		/// </summary>
		public int CombiId {
			get { return _combi_id; }
			set { _combi_id = value; }
		}
		/// <summary>
		/// 市场编号
		/// </summary>
		public int MarketNo {
			get { return _market_no; }
			set { _market_no = value ; }
		}
		/// <summary>
		/// 回报编号
		/// </summary>
		public string ReportCode {
			get { return _report_code; }
			// CheckString receives the value by ref along with the column name and 32, the width
			// PackRowHeader gives _REPORT_CODE, so the stored value is whatever CheckString leaves
			// in value. Keep this width equal to the header's width.
			set { CheckString(ref value, "_REPORT_CODE", 32);_report_code = value ; }
		}
		/// <summary>
		/// 委托方向
		/// </summary>
		public int EntrustDirection {
			get { return _entrust_direction; }
			set { _entrust_direction = value ; }
		}
		/// <summary>
		/// 委托价格类型
		/// </summary>
		public char EntrustPriceType {
			get { return _entrust_price_type; }
			set { _entrust_price_type = value ; }
		}
		/// <summary>
		/// 委托价格
		/// </summary>
		public double EntrustPrice {
			get { return _entrust_price; }
			set { _entrust_price = value ; }
		}
		/// <summary>
		/// 委托数量
		/// </summary>
		public double EntrustAmount {
			get { return _entrust_amount; }
			set { _entrust_amount = value ; }
		}
		/// <summary>
		/// 投机套保标志
		/// </summary>
		public char InvestType {
			get { return _invest_type; }
			set { _invest_type = value ; }
		}
		/// <summary>
		/// 平仓方向
		/// </summary>
		public char CloseDirection {
			get { return _close_direction; }
			set { _close_direction = value ; }
		}
		/// <summary>
		/// 最小成交量
		/// </summary>
		public double MinVolume {
			get { return _min_volume; }
			set { _min_volume = value ; }
		}
		/// <summary>
		/// 证券指针
		/// </summary>
		public int InsId {
			get { return _ins_id; }
			set { _ins_id = value ; }
		}
		/// <summary>
		/// 证券代码指针
		/// </summary>
		public int InsStockId {
			get { return _ins_stock_id; }
			set { _ins_stock_id = value ; }
		}
		/// <summary>
		/// 系统委托号
		/// </summary>
		public int ExternalOrdid {
			get { return _external_ordid; }
			set { _external_ordid = value ; }
		}
		/// <summary>
		/// 第三方备注
		/// </summary>
		public string ThirdRemark {
			get { return _third_remark; }
			// This is the same ref check with 256, matching the width declared for _THIRD_REMARK
			// in PackRowHeader.
			set { CheckString(ref value, "_THIRD_REMARK", 256);_third_remark = value ; }
		}
	#endregion
#region 接口实现

/// <summary>
/// Declares the column layout: name, type and, for strings, width. PackRow must follow this order
/// because AddValue takes no column name, so a new field goes at the same position here and in
/// PackRow, and also into UnpackRow.
/// </summary>
public override void PackRowHeader(IT2Packer pack){
			//Add RowHeader
			pack.AddFieldInt("FUND_ID"  );
			pack.AddFieldInt("ASSET_ID"  );
			pack.AddFieldInt("COMBI_ID"  );
			pack.AddFieldInt("MARKET_NO"   );
			pack.AddFieldStr("_REPORT_CODE",32);
			pack.AddFieldInt("ENTRUST_DIRECTION"  );
			pack.AddFieldChar("ENTRUST_PRICE_TYPE" );
			// Doubles go through the ExtendPackMethod helper with two size arguments. The price
			// uses 20 and 12, while the amount and minimum volume use 20 and 4.
			ExtendPackMethod.AddFieldDouble(pack,"ENTRUST_PRICE",20,12);
			ExtendPackMethod.AddFieldDouble(pack,"ENTRUST_AMOUNT",20,4);
			pack.AddFieldChar("INVEST_TYPE" );
			pack.AddFieldChar("CLOSE_DIRECTION" );
			ExtendPackMethod.AddFieldDouble(pack,"MIN_VOLUME",20,4);
			pack.AddFieldInt("INS_ID"  );
			pack.AddFieldInt("INS_STOCK_ID"  );
			pack.AddFieldInt("EXTERNAL_ORDID"  );
			pack.AddFieldStr("_THIRD_REMARK",256);
}

/// <summary>
/// Appends the raw field values by position. The sixteenth value, _third_remark, must stay last to
/// line up with the header.
/// </summary>
public override void PackRow(IT2Packer pack){
			//Add Row
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._combi_id);
			pack.AddValue(this._market_no);
			pack.AddValue(this._report_code);
			pack.AddValue(this._entrust_direction);
			pack.AddValue(this._entrust_price_type);
			pack.AddValue(this._entrust_price);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._invest_type);
			pack.AddValue(this._close_direction);
			pack.AddValue(this._min_volume);
			pack.AddValue(this._ins_id);
			pack.AddValue(this._ins_stock_id);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._third_remark);
}
/// <summary>
/// Reads each column by name, so the order does not matter here. It passes 0, ' ' or "" as the
/// default argument. The fields are assigned directly, so the CheckString calls in the string
/// setters do not run on unpacked text.
/// </summary>
public override void UnpackRow(IT2UnPacker unpack)
		{
			//Read Row
			_fund_id = (int)unpack.GetInt("FUND_ID", 0);
			_asset_id = (int)unpack.GetInt("ASSET_ID", 0);
			_combi_id = (int)unpack.GetInt("COMBI_ID", 0);
			_market_no = (int)unpack.GetInt("MARKET_NO", 0);
			_report_code = (string)unpack.GetStr("_REPORT_CODE", "");
			_entrust_direction = (int)unpack.GetInt("ENTRUST_DIRECTION", 0);
			_entrust_price_type = (char)unpack.GetChar("ENTRUST_PRICE_TYPE", ' ');
			_entrust_price = (double)unpack.GetDouble("ENTRUST_PRICE", 0);
			_entrust_amount = (double)unpack.GetDouble("ENTRUST_AMOUNT", 0);
			_invest_type = (char)unpack.GetChar("INVEST_TYPE", ' ');
			_close_direction = (char)unpack.GetChar("CLOSE_DIRECTION", ' ');
			_min_volume = (double)unpack.GetDouble("MIN_VOLUME", 0);
			_ins_id = (int)unpack.GetInt("INS_ID", 0);
			_ins_stock_id = (int)unpack.GetInt("INS_STOCK_ID", 0);
			_external_ordid = (int)unpack.GetInt("EXTERNAL_ORDID", 0);
			_third_remark = (string)unpack.GetStr("_THIRD_REMARK", "");
		}
#endregion

		#region DERow构造
		/// <summary>
		/// Sets the strings to "" and the chars to ' ', and the numeric fields keep their zero
		/// defaults. A new row therefore holds the same values that UnpackRow passes as defaults,
		/// and it does not give the packer a null string.
		/// </summary>
		public jy_oexchangebizfutentrust():base()
		{
			this._report_code = "";
			this._entrust_price_type = ' ';
			this._invest_type = ' ';
			this._close_direction = ' ';
			this._third_remark = "";
		}
		#endregion
}
}
