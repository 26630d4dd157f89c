/*
 * Holds one row of stock position import data as typed fields and moves it to and from a T2
 * packer. PackRowHeader declares 24 columns by name, type and size, and PackRow appends the field
 * values positionally in that same order, so the two methods must change together. UnpackRow reads
 * the same columns back by name. String setters send each value through the base class's
 * CheckString with the column's declared length, while UnpackRow and the constructor write the
 * fields directly. The constructor and UnpackRow share the same fallbacks, empty strings for text
 * and a space for single characters, so those fields never start as null or '\0'.
 */
using System;
using System.Runtime.CompilerServices;
using O.Common.GlobalContext;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Overrides LSParamBase's three row methods; one instance holds one row, and every value it
	/// packs comes straight from its private fields rather than through the properties.
	/// </summary>
	public class jy_oimport_stockinfoimport : LSParamBase
	{
		/// <summary>
		/// Fields are declared in the same order as the columns in PackRowHeader and the values in
		/// PackRow; keeping the three lists in one order makes a misplaced column easy to spot when
		/// one is added or removed.
		/// </summary>
		private string _stockholder_id;
		private string _stock_name;
		private double _current_amount;
		private double _enable_amount;
		private double _mortgage_amount;
		private int _operator_no;
		private int _company_id;
		private string _position_type_name_imp;
		private string _market_name;
		private string _stock_code;
		private int _fund_id;
		private string _invest_typename;
		private int _asset_id;
		/// <summary>
		/// The four char fields hold single-character codes; they default to a space rather than
		/// '\0', both in the constructor and as UnpackRow's fallback.
		/// </summary>
		private char _capital_account_type;
		private double _cost_price;
		private char _costprice_import_flag;
		private double _occur_cost;
		private char _cost_import_flag;
		private double _occur_profit;
		private char _profit_import_flag;
		private int _terminal_id;
		private string _account_str;
		private int _batch_no;
		private int _config_id;
		/// <summary>
		/// 
		/// Column name:STOCKHOLDER_ID  Type:VARCHAR2  
		/// </summary>
		public string StockholderId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stockholder_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  // CheckString takes value by ref, so the string stored in the field is whatever
				  // CheckString leaves there, not necessarily what the caller passed; the limit 20
				  // matches the width PackRowHeader declares for STOCKHOLDER_ID. Each of the other
				  // six string setters follows this pattern with its own column's width, for
				  // example 128 for STOCK_NAME and 32 for STOCK_CODE.
				  CheckString(ref value, "STOCKHOLDER_ID", 20);
				_stockholder_id = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:STOCK_NAME  Type:VARCHAR2  
		/// </summary>
		public string StockName
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  CheckString(ref value, "STOCK_NAME", 128);
				_stock_name = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:CURRENT_AMOUNT  Type:NUMBER  
		/// </summary>
		public double CurrentAmount
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _current_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Numeric and char setters store the value unchecked: there is no range or sign
				// test, so a negative amount is packed exactly as given.
				_current_amount = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:ENABLE_AMOUNT  Type:NUMBER  
		/// </summary>
		public double EnableAmount
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _enable_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_enable_amount = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:MORTGAGE_AMOUNT  Type:NUMBER  
		/// </summary>
		public double MortgageAmount
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _mortgage_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_mortgage_amount = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:OPERATOR_NO  Type:NUMBER  
		/// </summary>
		public int OperatorNo
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _operator_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_operator_no = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:COMPANY_ID  Type:NUMBER  
		/// </summary>
		public int CompanyId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _company_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_company_id = value;
			}
		}
		/// <summary>
		/// 投资类别名称
		/// Column name:POSITION_TYPE_NAME_IMP  Type:VARCHAR2  
		/// </summary>
		public string PositionTypeNameImp
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _position_type_name_imp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  CheckString(ref value, "POSITION_TYPE_NAME_IMP", 32);
				_position_type_name_imp = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:MARKET_NAME  Type:VARCHAR2  
		/// </summary>
		public string MarketName
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _market_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  CheckString(ref value, "MARKET_NAME", 128);
				_market_name = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:STOCK_CODE  Type:VARCHAR2  
		/// </summary>
		public string StockCode
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stock_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  CheckString(ref value, "STOCK_CODE", 32);
				_stock_code = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:FUND_ID  Type:NUMBER  
		/// </summary>
		public int FundId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}
		/// <summary>
		/// 投资类别名称
		/// Column name:INVEST_TYPENAME  Type:VARCHAR2  
		/// </summary>
		public string InvestTypename
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _invest_typename; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  CheckString(ref value, "INVEST_TYPENAME", 128);
				_invest_typename = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:ASSET_ID  Type:NUMBER  
		/// </summary>
		public int AssetId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:CAPITAL_ACCOUNT_TYPE  Type:CHAR  
		/// </summary>
		public char CapitalAccountType
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _capital_account_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_capital_account_type = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:COST_PRICE  Type:NUMBER  
		/// </summary>
		public double CostPrice
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _cost_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_cost_price = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:COSTPRICE_IMPORT_FLAG  Type:CHAR  
		/// </summary>
		public char CostpriceImportFlag
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _costprice_import_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_costprice_import_flag = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:OCCUR_COST  Type:NUMBER  
		/// </summary>
		public double OccurCost
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _occur_cost; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_occur_cost = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:COST_IMPORT_FLAG  Type:CHAR  
		/// </summary>
		public char CostImportFlag
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _cost_import_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_cost_import_flag = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:OCCUR_PROFIT  Type:NUMBER  
		/// </summary>
		public double OccurProfit
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _occur_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_occur_profit = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:PROFIT_IMPORT_FLAG  Type:CHAR  
		/// </summary>
		public char ProfitImportFlag
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _profit_import_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_profit_import_flag = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:TERMINAL_ID  Type:NUMBER  
		/// </summary>
		public int TerminalId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _terminal_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_terminal_id = value;
			}
		}
		/// <summary>
		/// 生成的组合账户
		/// Column name:ACCOUNT_STR  Type:VARCHAR2  
		/// </summary>
		public string AccountStr
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _account_str; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  CheckString(ref value, "ACCOUNT_STR", 128);
				_account_str = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:BATCH_NO  Type:NUMBER  
		/// </summary>
		public int BatchNo
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _batch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_batch_no = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:CONFIG_ID  Type:NUMBER  
		/// </summary>
		public int ConfigId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _config_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_config_id = value;
			}
		}
		/// <summary>
		/// Declares the row layout one column per call: strings carry a maximum length, doubles
		/// carry two size arguments, and ints and chars carry only a name. The order of these calls
		/// is what PackRow's positional AddValue calls rely on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("STOCKHOLDER_ID", 20);
			pack.AddFieldStr("STOCK_NAME", 128);
			// The three quantity columns share the size pair 20 and 4, whereas COST_PRICE below
			// uses 20 and 12 and OCCUR_COST and OCCUR_PROFIT use 18 and 2.
			pack.AddFieldDouble("CURRENT_AMOUNT", 20, 4);
			pack.AddFieldDouble("ENABLE_AMOUNT", 20, 4);
			pack.AddFieldDouble("MORTGAGE_AMOUNT", 20, 4);
			pack.AddFieldInt("OPERATOR_NO");
			pack.AddFieldInt("COMPANY_ID");
			pack.AddFieldStr("POSITION_TYPE_NAME_IMP", 32);
			pack.AddFieldStr("MARKET_NAME", 128);
			pack.AddFieldStr("STOCK_CODE", 32);
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldStr("INVEST_TYPENAME", 128);
			pack.AddFieldInt("ASSET_ID");
			pack.AddFieldChar("CAPITAL_ACCOUNT_TYPE");
			pack.AddFieldDouble("COST_PRICE", 20, 12);
			pack.AddFieldChar("COSTPRICE_IMPORT_FLAG");
			pack.AddFieldDouble("OCCUR_COST", 18, 2);
			pack.AddFieldChar("COST_IMPORT_FLAG");
			pack.AddFieldDouble("OCCUR_PROFIT", 18, 2);
			pack.AddFieldChar("PROFIT_IMPORT_FLAG");
			pack.AddFieldInt("TERMINAL_ID");
			pack.AddFieldStr("ACCOUNT_STR", 128);
			pack.AddFieldInt("BATCH_NO");
			pack.AddFieldInt("CONFIG_ID");
		}
		/// <summary>
		/// Appends values with no column names, so the 24 AddValue calls must follow
		/// PackRowHeader's order exactly; swapping two lines would, for example, place the enable
		/// amount under CURRENT_AMOUNT. The private fields are read directly, so no setter check
		/// runs at this point.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._stockholder_id);
			pack.AddValue(this._stock_name);
			pack.AddValue(this._current_amount);
			pack.AddValue(this._enable_amount);
			pack.AddValue(this._mortgage_amount);
			pack.AddValue(this._operator_no);
			pack.AddValue(this._company_id);
			pack.AddValue(this._position_type_name_imp);
			pack.AddValue(this._market_name);
			pack.AddValue(this._stock_code);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._invest_typename);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._capital_account_type);
			pack.AddValue(this._cost_price);
			pack.AddValue(this._costprice_import_flag);
			pack.AddValue(this._occur_cost);
			pack.AddValue(this._cost_import_flag);
			pack.AddValue(this._occur_profit);
			pack.AddValue(this._profit_import_flag);
			pack.AddValue(this._terminal_id);
			pack.AddValue(this._account_str);
			pack.AddValue(this._batch_no);
			pack.AddValue(this._config_id);
		}
		/// <summary>
		/// Reads each column by name, so unlike PackRow the order of these statements does not
		/// matter. Values are assigned to the fields directly, bypassing the setters, so
		/// CheckString is never applied to unpacked strings. The second argument of each Get call
		/// is the fallback passed in: an empty string, 0, 0d or a space.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._stockholder_id = unpack.GetStr("STOCKHOLDER_ID","");
			this._stock_name = unpack.GetStr("STOCK_NAME","");
			this._current_amount = unpack.GetDouble("CURRENT_AMOUNT", 0d) ;
			this._enable_amount = unpack.GetDouble("ENABLE_AMOUNT", 0d) ;
			this._mortgage_amount = unpack.GetDouble("MORTGAGE_AMOUNT", 0d) ;
			this._operator_no = unpack.GetInt("OPERATOR_NO", 0) ;
			this._company_id = unpack.GetInt("COMPANY_ID", 0) ;
			this._position_type_name_imp = unpack.GetStr("POSITION_TYPE_NAME_IMP","");
			this._market_name = unpack.GetStr("MARKET_NAME","");
			this._stock_code = unpack.GetStr("STOCK_CODE","");
			this._fund_id = unpack.GetInt("FUND_ID", 0) ;
			this._invest_typename = unpack.GetStr("INVEST_TYPENAME","");
			this._asset_id = unpack.GetInt("ASSET_ID", 0) ;
			// Char columns fall back to a space, the same value the constructor sets, so an
			// unpacked row and a new instance agree on what an empty code looks like.
			this._capital_account_type = unpack.GetChar("CAPITAL_ACCOUNT_TYPE", ' ') ;
			this._cost_price = unpack.GetDouble("COST_PRICE", 0d) ;
			this._costprice_import_flag = unpack.GetChar("COSTPRICE_IMPORT_FLAG", ' ') ;
			this._occur_cost = unpack.GetDouble("OCCUR_COST", 0d) ;
			this._cost_import_flag = unpack.GetChar("COST_IMPORT_FLAG", ' ') ;
			this._occur_profit = unpack.GetDouble("OCCUR_PROFIT", 0d) ;
			this._profit_import_flag = unpack.GetChar("PROFIT_IMPORT_FLAG", ' ') ;
			this._terminal_id = unpack.GetInt("TERMINAL_ID", 0) ;
			this._account_str = unpack.GetStr("ACCOUNT_STR","");
			this._batch_no = unpack.GetInt("BATCH_NO", 0) ;
			this._config_id = unpack.GetInt("CONFIG_ID", 0) ;
		}
        /// <summary>
        /// Sets the seven string fields to empty and the four char fields to a space. The six
        /// double and seven int fields keep the language default of zero, which is also the
        /// fallback UnpackRow passes for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public jy_oimport_stockinfoimport()
		{
			this._stockholder_id = "";
			this._stock_name = "";
			this._position_type_name_imp = "";
			this._market_name = "";
			this._stock_code = "";
			this._invest_typename = "";
			this._capital_account_type = ' ';
			this._costprice_import_flag = ' ';
			this._cost_import_flag = ' ';
			this._profit_import_flag = ' ';
			this._account_str = "";
		}
	}
}
