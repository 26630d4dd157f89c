/*
 * Carries one row of twelve stock position fields through the same pack and unpack cycle as
 * jy_ostockimp: a header, then values in matching order, then reads by name. It shares that
 * class's trade date, codes, amounts, prices and invest type name, with the same widths and double
 * settings. It has no business date, batch, error, status, fund, asset, combi or market number
 * fields, and instead adds stock_name and market_name as 128-wide text. The constructor empties
 * every string, so a fresh row packs no nulls.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///输入：中后台股票信息（oc.jy_ostockimp）
	///输出：返回值
	///版本：1.0
	/// </summary>	
	public class jy_ounitstock_in : LSParamBase
	{
		///
		/// 整数类型
		///
		private int _trade_date;
		private string _report_code; /*可为空*/
		private string _stockholder_id; /*可为空*/
		private string _position_type_name_imp; /*可为空*/
		private double _current_amount;
		private double _cost_price;
		private double _current_cost;
		private double _accumulate_profit;
		private string _invest_typename; /*可为空*/
		private string _stock_name; /*可为空*/
		private double _full_price;
		private string _market_name; /*可为空*/

		public int TradeDate
		{
			get{return _trade_date;}
			set{_trade_date = value;}
		}

		public string ReportCode
		{ /*可为空*/
			get { return _report_code; }
			set 
			{ /*可为空*/
				CheckString(ref value, "report_code", 32);
				_report_code = value; 
			}
		}

		public string StockholderId
		{ /*可为空*/
			get { return _stockholder_id; }
			set 
			{ /*可为空*/
				CheckString(ref value, "stockholder_id", 20);
				_stockholder_id = value; 
			}
		}

		public string PositionTypeNameImp
		{ /*可为空*/
			get { return _position_type_name_imp; }
			set 
			{ /*可为空*/
				CheckString(ref value, "position_type_name_imp", 32);
				_position_type_name_imp = value; 
			}
		}

		public double CurrentAmount
		{
			get{return _current_amount;}
			set{_current_amount = value;}
		}

		public double CostPrice
		{
			get{return _cost_price;}
			set{_cost_price = value;}
		}

		public double CurrentCost
		{
			get{return _current_cost;}
			set{_current_cost = value;}
		}

		public double AccumulateProfit
		{
			get{return _accumulate_profit;}
			set{_accumulate_profit = value;}
		}

		public string InvestTypename
		{ /*可为空*/
			get { return _invest_typename; }
			set 
			{ /*可为空*/
				CheckString(ref value, "invest_typename", 128);
				_invest_typename = value; 
			}
		}

		public string StockName
		{ /*可为空*/
			get { return _stock_name; }
			set 
			{ /*可为空*/
				// Width 128 here matches the stock_name declaration in PackRowHeader; changing one
				// without the other lets CheckString and the packed column disagree.
				CheckString(ref value, "stock_name", 128);
				_stock_name = value; 
			}
		}

		public double FullPrice
		{
			get{return _full_price;}
			set{_full_price = value;}
		}

		public string MarketName
		{ /*可为空*/
			get { return _market_name; }
			set 
			{ /*可为空*/
				// market_name reuses the 128 width of stock_name and invest_typename.
				CheckString(ref value, "market_name", 128);
				_market_name = value; 
			}
		}

		#region   表打包方法

		/// <summary>
		/// Field order here fixes the order PackRow must follow, since values are appended without
		/// names.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("trade_date");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldStr("stockholder_id",20);
			pack.AddFieldStr("position_type_name_imp",32);
			pack.AddFieldDouble("current_amount",20,4);
			pack.AddFieldDouble("cost_price",20,12);
			pack.AddFieldDouble("current_cost",18,2);
			pack.AddFieldDouble("accumulate_profit",18,2);
			pack.AddFieldStr("invest_typename",128);
			pack.AddFieldStr("stock_name",128);
			pack.AddFieldDouble("full_price",20,12);
			pack.AddFieldStr("market_name",128);
		}

		public override void PackRow(IT2Packer pack)
		{
			// Twelve values, one per header column and in the same sequence; stock_name sits
			// between invest_typename and full_price, and market_name comes last.
			pack.AddValue(_trade_date);pack.AddValue(_report_code);pack.AddValue(_stockholder_id);pack.AddValue(_position_type_name_imp);pack.AddValue(_current_amount);pack.AddValue(_cost_price);pack.AddValue(_current_cost);pack.AddValue(_accumulate_profit);pack.AddValue(_invest_typename);pack.AddValue(_stock_name);pack.AddValue(_full_price);pack.AddValue(_market_name);
		}

		/// <summary>
		/// Fields missing from an incoming row fall back to 0 or an empty string, matching the
		/// constructor's starting values.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_trade_date =unpack.GetInt("trade_date",0);
			_report_code =unpack.GetStr("report_code","");
			_stockholder_id =unpack.GetStr("stockholder_id","");
			_position_type_name_imp =unpack.GetStr("position_type_name_imp","");
			_current_amount =unpack.GetDouble("current_amount",0);
			_cost_price =unpack.GetDouble("cost_price",0);
			_current_cost =unpack.GetDouble("current_cost",0);
			_accumulate_profit =unpack.GetDouble("accumulate_profit",0);
			_invest_typename =unpack.GetStr("invest_typename","");
			_stock_name =unpack.GetStr("stock_name","");
			_full_price =unpack.GetDouble("full_price",0);
			_market_name =unpack.GetStr("market_name","");
		}
		#endregion

		/// <summary>
		/// Only the six string fields are set; trade_date and the doubles start at zero by C#
		/// default.
		/// </summary>
		public jy_ounitstock_in()
		{
_report_code="";_stockholder_id="";_position_type_name_imp="";_invest_typename="";_stock_name="";_market_name="";}
	}
}
