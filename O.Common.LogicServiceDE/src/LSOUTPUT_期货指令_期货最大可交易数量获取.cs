/*
 * Result row of the maximum tradable futures quantity query: identifying integers, a type
 * character, a code string and the available amount as a double. UnpackRow fills every field
 * straight from the unpacker by field id, and the properties expose them afterward. The class only
 * unpacks and has no packing methods.
 */
namespace O.Common.LogicServiceDE
{
	///<summary>
	///输出参数
	///</summary>
	public class LSOUTPUT_期货指令_期货最大可交易数量获取 : O.Common.LogicService.LSParamBase
	{
		///未知业务属性[3005]
		private int _fund_id;
		///未知业务属性[3007]
		private int _asset_id;
		///未知业务属性[3006]
		private int _combi_id;
		///未知业务属性[630]
		private char _invest_type;
		///未知业务属性[3308]
		private string _report_code;
		///未知业务属性[3903]
		private int _market_no;
		///未知业务属性[3352]
		private int _entrust_direction;
		///未知业务属性[17098]
		private double _available_amount;
		
		///<summary>
		///未知业务属性[3005]
		///</summary>
		public int FundId {
			get {return _fund_id;}
			set {_fund_id = value;}
		}
		///<summary>
		///未知业务属性[3007]
		///</summary>
		public int AssetId {
			get {return _asset_id;}
			set {_asset_id = value;}
		}
		///<summary>
		///未知业务属性[3006]
		///</summary>
		public int CombiId {
			get {return _combi_id;}
			set {_combi_id = value;}
		}
		///<summary>
		///未知业务属性[630]
		///</summary>
		public char InvestType {
			get {return _invest_type;}
			set {_invest_type = value;}
		}
		///<summary>
		///未知业务属性[3308]
		///</summary>
		public string ReportCode {
			get {return _report_code;}
			set {
			  // The setter passes the value by reference to CheckString with a field label and a
			  // limit of 32, so the stored string can differ from the one assigned.
			  CheckString(ref value, "消息[期货指令_期货最大可交易数量获取]字段[报盘代码]", 32);
			  _report_code = value;
			}
		}
		///<summary>
		///未知业务属性[3903]
		///</summary>
		public int MarketNo {
			get {return _market_no;}
			set {_market_no = value;}
		}
		///<summary>
		///未知业务属性[3352]
		///</summary>
		public int EntrustDirection {
			get {return _entrust_direction;}
			set {_entrust_direction = value;}
		}
		///<summary>
		///未知业务属性[17098]
		///</summary>
		public double AvailableAmount {
			get {return _available_amount;}
			set {_available_amount = value;}
		}

		/// <summary>
		/// Fields are read by their own ids, which do not match the bracketed numbers in the
		/// comments above. Values go to the backing fields, so ReportCode's check does not run
		/// here.
		/// </summary>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt(56);
			_asset_id = unpack.GetInt(74);
			_combi_id = unpack.GetInt(94);
			_invest_type = unpack.GetChar(550);
			_report_code = unpack.GetStr(216);
			_market_no = unpack.GetInt(308);
			_entrust_direction = unpack.GetInt(576);
			_available_amount = unpack.GetDouble(16966);
		}
		public LSOUTPUT_期货指令_期货最大可交易数量获取()
		{
			_invest_type = ' ';
			// Starts as an empty string, so the getter does not return null before UnpackRow runs.
			_report_code = "";
		}
	}
}
