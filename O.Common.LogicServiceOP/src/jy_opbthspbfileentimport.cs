/*
 * Holds one row of branch order data (fund, asset, combination, account, report, entrust, cancel
 * and direction fields plus a row position) and moves it to and from a T2 message. String
 * properties pass each incoming value and a length cap to CheckString before storing it. Char,
 * double and int properties store values as given. PackRowHeader declares the 24 columns, PackRow
 * appends the current field values in that same positional order, and UnpackRow reads each field
 * back by column name with a fallback value. Those fallbacks match what the constructor sets:
 * empty strings, spaces and zero.
 */
namespace O.Common.LogicServiceOP
{
     
    using System;
using HSUCF.Communication;
using O.Common.T2;
    
    /// <summary>
    /// jy_opbthspbfileentimport
    /// </summary>
    public class jy_opbthspbfileentimport : LSParamBase
    {
        
        /// <summary>
        /// FundNo (string) 
        /// </summary>
		private string _fund_no;
        
        /// <summary>
        /// AssetCode (string) 
        /// </summary>
		private string _asset_code;
        
        /// <summary>
        /// CombiCode (string) 
        /// </summary>
		private string _combi_code;
        
        /// <summary>
        /// BranchStockAccount (string) (最大长度：20)
        /// </summary>
		private string _branch_stock_account;
        
        /// <summary>
        /// BranchMoneyType (char) 
        /// </summary>
		private char _branch_money_type;
        
        /// <summary>
        /// BranchReportNo (string) (最大长度：64)
        /// </summary>
		private string _branch_report_no;
        
        /// <summary>
        /// MarketName (string) (最大长度：128)
        /// </summary>
		private string _market_name;
        
        /// <summary>
        /// BranchReportCode (string) (最大长度：32)
        /// </summary>
		private string _branch_report_code;
        
        /// <summary>
        /// BranchEntrustPrice (Double) 
        /// </summary>
		private double _branch_entrust_price;
        
        /// <summary>
        /// BranchEntrustAmount (Double) 
        /// </summary>
		private double _branch_entrust_amount;
        
        /// <summary>
        /// BranchEntrustNo (string) (最大长度：64)
        /// </summary>
		private string _branch_entrust_no;
        
        /// <summary>
        /// BranchEntrustStatus (char) 
        /// </summary>
		private char _branch_entrust_status;
        
        /// <summary>
        /// BranchEntrustDate (Int) 
        /// </summary>
		private int _branch_entrust_date;
        
        /// <summary>
        /// BranchReportTime (Int) 
        /// </summary>
		private int _branch_report_time;
        
        /// <summary>
        /// BranchWithdrawAmount (Double) 
        /// </summary>
		private double _branch_withdraw_amount;
        
        /// <summary>
        /// BranchPriceType (char) 
        /// </summary>
		private char _branch_price_type;
        
        /// <summary>
        /// BranchProp (string) (最大长度：128)
        /// </summary>
		private string _branch_prop;
        
        /// <summary>
        /// BranchCancelInfo (string) (最大长度：256)
        /// </summary>
		private string _branch_cancel_info;
        
        /// <summary>
        /// BranchFutureDirection (char) 
        /// </summary>
		private char _branch_future_direction;
        
        /// <summary>
        /// CloseDirection (char) 
        /// </summary>
		private char _close_direction;
        
        /// <summary>
        /// InvestType (char) 
        /// </summary>
		private char _invest_type;
        
        /// <summary>
        /// AmountTradeMin (Double) 
        /// </summary>
		private double _amount_trade_min;
        
        /// <summary>
        /// ExtsystemId (Int) 
        /// </summary>
		private int _extsystem_id;
        
        /// <summary>
        /// RowPosition (Int) 
        /// </summary>
		private int _row_position;
        public string FundNo
        {
			get
			{
				return _fund_no;
			}
			set
			{
                // The value is passed by ref, so whatever CheckString leaves in it is what gets
                // stored. The cap of 16 equals the width declared for FUND_NO in PackRowHeader, so
                // a change to one should be made to the other too.
                CheckString(ref value, "FundNo", 16);
                _fund_no = value;
			}
		}
        public string AssetCode
        {
			get
			{
				return _asset_code;
			}
			set
			{
                // The cap of 32 here and the width of 32 for ASSET_CODE in PackRowHeader are kept
                // equal, as with every string property in this class.
                CheckString(ref value, "AssetCode", 32);
                _asset_code = value;
			}
		}
        public string CombiCode
        {
			get
			{
				return _combi_code;
			}
			set
			{
                // The cap of 16 matches the COMBI_CODE width in PackRowHeader.
                CheckString(ref value, "CombiCode", 16);
                _combi_code = value;
			}
		}
        public string BranchStockAccount
        {
			get
			{
				return _branch_stock_account;
			}
			set
			{
                CheckString(ref value, "BranchStockAccount", 20);
                _branch_stock_account = value;
			}
		}
        /// <summary>
        /// No check runs for char properties, so any character is stored, including one that
        /// differs from the space a new instance starts with.
        /// </summary>
        public char BranchMoneyType
        {
			get
			{
				return _branch_money_type;
			}
			set
			{
                _branch_money_type = value;
			}
		}
        public string BranchReportNo
        {
			get
			{
				return _branch_report_no;
			}
			set
			{
                // The cap of 64 repeats the limit in the field's summary and the BRANCH_REPORT_NO
                // width in PackRowHeader.
                CheckString(ref value, "BranchReportNo", 64);
                _branch_report_no = value;
			}
		}
        public string MarketName
        {
			get
			{
				return _market_name;
			}
			set
			{
                CheckString(ref value, "MarketName", 128);
                _market_name = value;
			}
		}
        public string BranchReportCode
        {
			get
			{
				return _branch_report_code;
			}
			set
			{
                CheckString(ref value, "BranchReportCode", 32);
                _branch_report_code = value;
			}
		}
        /// <summary>
        /// Doubles have no sign or range check, so a negative or non-finite price is stored
        /// unchanged.
        /// </summary>
        public double BranchEntrustPrice
        {
			get
			{
				return _branch_entrust_price;
			}
			set
			{
                _branch_entrust_price = value;
			}
		}
        public double BranchEntrustAmount
        {
			get
			{
				return _branch_entrust_amount;
			}
			set
			{
                _branch_entrust_amount = value;
			}
		}
        public string BranchEntrustNo
        {
			get
			{
				return _branch_entrust_no;
			}
			set
			{
                CheckString(ref value, "BranchEntrustNo", 64);
                _branch_entrust_no = value;
			}
		}
        public char BranchEntrustStatus
        {
			get
			{
				return _branch_entrust_status;
			}
			set
			{
                _branch_entrust_status = value;
			}
		}
        /// <summary>
        /// Stored as given with no format check. A new instance holds 0 here because the
        /// constructor does not assign it, and UnpackRow falls back to 0 as well.
        /// </summary>
        public int BranchEntrustDate
        {
			get
			{
				return _branch_entrust_date;
			}
			set
			{
                _branch_entrust_date = value;
			}
		}
        public int BranchReportTime
        {
			get
			{
				return _branch_report_time;
			}
			set
			{
                _branch_report_time = value;
			}
		}
        public double BranchWithdrawAmount
        {
			get
			{
				return _branch_withdraw_amount;
			}
			set
			{
                _branch_withdraw_amount = value;
			}
		}
        public char BranchPriceType
        {
			get
			{
				return _branch_price_type;
			}
			set
			{
                _branch_price_type = value;
			}
		}
        public string BranchProp
        {
			get
			{
				return _branch_prop;
			}
			set
			{
                CheckString(ref value, "BranchProp", 128);
                _branch_prop = value;
			}
		}
        public string BranchCancelInfo
        {
			get
			{
				return _branch_cancel_info;
			}
			set
			{
                // This is the largest cap in the class (256), and it matches the
                // BRANCH_CANCEL_INFO width in PackRowHeader.
                CheckString(ref value, "BranchCancelInfo", 256);
                _branch_cancel_info = value;
			}
		}
        public char BranchFutureDirection
        {
			get
			{
				return _branch_future_direction;
			}
			set
			{
                _branch_future_direction = value;
			}
		}
        public char CloseDirection
        {
			get
			{
				return _close_direction;
			}
			set
			{
                _close_direction = value;
			}
		}
        public char InvestType
        {
			get
			{
				return _invest_type;
			}
			set
			{
                _invest_type = value;
			}
		}
        public double AmountTradeMin
        {
			get
			{
				return _amount_trade_min;
			}
			set
			{
                _amount_trade_min = value;
			}
		}
        public int ExtsystemId
        {
			get
			{
				return _extsystem_id;
			}
			set
			{
                _extsystem_id = value;
			}
		}
        /// <summary>
        /// RowPosition is the last column both in PackRowHeader and in PackRow, and UnpackRow reads
        /// it by name.
        /// </summary>
        public int RowPosition
        {
			get
			{
				return _row_position;
			}
			set
			{
                _row_position = value;
			}
		}

        /// <summary>
        /// Declares each column's name, type and, for strings, width. The order of these calls
        /// fixes each column's position, and PackRow depends on that position. The string widths
        /// repeat the caps passed to CheckString in the setters.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("FUND_NO", 16);
            pack.AddFieldStr("ASSET_CODE", 32);
            pack.AddFieldStr("COMBI_CODE", 16);
            pack.AddFieldStr("BRANCH_STOCK_ACCOUNT", 20);
            // Char and int columns are declared with no width argument, unlike string and double
            // columns.
            pack.AddFieldChar("BRANCH_MONEY_TYPE");
            pack.AddFieldStr("BRANCH_REPORT_NO", 64);
            pack.AddFieldStr("MARKET_NAME", 128);
            pack.AddFieldStr("BRANCH_REPORT_CODE", 32);
            // The price column is declared with 20 and 12, while BRANCH_ENTRUST_AMOUNT,
            // BRANCH_WITHDRAW_AMOUNT and AMOUNT_TRADE_MIN use 20 and 4. So the price column is set
            // up differently from the amount columns.
            pack.AddFieldDouble("BRANCH_ENTRUST_PRICE", 20, 12);
            pack.AddFieldDouble("BRANCH_ENTRUST_AMOUNT", 20, 4);
            pack.AddFieldStr("BRANCH_ENTRUST_NO", 64);
            pack.AddFieldChar("BRANCH_ENTRUST_STATUS");
            pack.AddFieldInt("BRANCH_ENTRUST_DATE");
            pack.AddFieldInt("BRANCH_REPORT_TIME");
            pack.AddFieldDouble("BRANCH_WITHDRAW_AMOUNT", 20, 4);
            pack.AddFieldChar("BRANCH_PRICE_TYPE");
            pack.AddFieldStr("BRANCH_PROP", 128);
            pack.AddFieldStr("BRANCH_CANCEL_INFO", 256);
            pack.AddFieldChar("BRANCH_FUTURE_DIRECTION");
            pack.AddFieldChar("CLOSE_DIRECTION");
            pack.AddFieldChar("INVEST_TYPE");
            pack.AddFieldDouble("AMOUNT_TRADE_MIN", 20, 4);
            pack.AddFieldInt("EXTSYSTEM_ID");
            pack.AddFieldInt("ROW_POSITION");
        }

        /// <summary>
        /// AddValue takes no column name, so each value lands in the column at the same position in
        /// PackRowHeader. For example, swapping the first two calls here would put the asset code
        /// under FUND_NO and the fund number under ASSET_CODE. Any column added or moved must
        /// change in both methods together.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // The private fields are read directly. Values loaded by UnpackRow therefore reach the
            // packer without ever having passed through CheckString.
            pack.AddValue(_fund_no);
            pack.AddValue(_asset_code);
            pack.AddValue(_combi_code);
            pack.AddValue(_branch_stock_account);
            pack.AddValue(_branch_money_type);
            pack.AddValue(_branch_report_no);
            pack.AddValue(_market_name);
            pack.AddValue(_branch_report_code);
            pack.AddValue(_branch_entrust_price);
            pack.AddValue(_branch_entrust_amount);
            pack.AddValue(_branch_entrust_no);
            pack.AddValue(_branch_entrust_status);
            pack.AddValue(_branch_entrust_date);
            pack.AddValue(_branch_report_time);
            pack.AddValue(_branch_withdraw_amount);
            pack.AddValue(_branch_price_type);
            pack.AddValue(_branch_prop);
            pack.AddValue(_branch_cancel_info);
            pack.AddValue(_branch_future_direction);
            pack.AddValue(_close_direction);
            pack.AddValue(_invest_type);
            pack.AddValue(_amount_trade_min);
            pack.AddValue(_extsystem_id);
            pack.AddValue(_row_position);
        }

        /// <summary>
        /// Each value is fetched by column name, so the order of these reads does not need to match
        /// PackRowHeader the way PackRow does. The private fields are assigned directly, which
        /// skips CheckString, so the length caps apply only to values set through the properties.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The empty-string fallback equals the value the constructor gives every string field.
            _fund_no = unpack.GetStr(@"FUND_NO", "");
            _asset_code = unpack.GetStr(@"ASSET_CODE", "");
            _combi_code = unpack.GetStr(@"COMBI_CODE", "");
            _branch_stock_account = unpack.GetStr(@"BRANCH_STOCK_ACCOUNT", "");
            // The space fallback equals the constructor's value for every char field.
            _branch_money_type = unpack.GetChar(@"BRANCH_MONEY_TYPE", ' ');
            _branch_report_no = unpack.GetStr(@"BRANCH_REPORT_NO", "");
            _market_name = unpack.GetStr(@"MARKET_NAME", "");
            _branch_report_code = unpack.GetStr(@"BRANCH_REPORT_CODE", "");
            // The 0d fallback equals the value a new instance holds, since the constructor leaves
            // doubles at the language default of 0.
            _branch_entrust_price = unpack.GetDouble(@"BRANCH_ENTRUST_PRICE", 0d);
            _branch_entrust_amount = unpack.GetDouble(@"BRANCH_ENTRUST_AMOUNT", 0d);
            _branch_entrust_no = unpack.GetStr(@"BRANCH_ENTRUST_NO", "");
            _branch_entrust_status = unpack.GetChar(@"BRANCH_ENTRUST_STATUS", ' ');
            // The int fallback 0 likewise matches an unassigned int field.
            _branch_entrust_date = unpack.GetInt(@"BRANCH_ENTRUST_DATE", 0);
            _branch_report_time = unpack.GetInt(@"BRANCH_REPORT_TIME", 0);
            _branch_withdraw_amount = unpack.GetDouble(@"BRANCH_WITHDRAW_AMOUNT", 0d);
            _branch_price_type = unpack.GetChar(@"BRANCH_PRICE_TYPE", ' ');
            _branch_prop = unpack.GetStr(@"BRANCH_PROP", "");
            _branch_cancel_info = unpack.GetStr(@"BRANCH_CANCEL_INFO", "");
            _branch_future_direction = unpack.GetChar(@"BRANCH_FUTURE_DIRECTION", ' ');
            _close_direction = unpack.GetChar(@"CLOSE_DIRECTION", ' ');
            _invest_type = unpack.GetChar(@"INVEST_TYPE", ' ');
            _amount_trade_min = unpack.GetDouble(@"AMOUNT_TRADE_MIN", 0d);
            _extsystem_id = unpack.GetInt(@"EXTSYSTEM_ID", 0);
            _row_position = unpack.GetInt(@"ROW_POSITION", 0);
        }

		/// <summary>
		/// Sets every string field to empty and every char field to a space, so no string field is
		/// null before a setter or UnpackRow runs. Double and int fields are not listed and keep
		/// the C# default of 0.
		/// </summary>
		public jy_opbthspbfileentimport()
		{
			this._fund_no = "";
			this._asset_code = "";
			this._combi_code = "";
			this._branch_stock_account = "";
			// Char fields start as a space rather than the default '\0', matching the fallback
			// used in UnpackRow.
			this._branch_money_type = ' ';
			this._branch_report_no = "";
			this._market_name = "";
			this._branch_report_code = "";
			this._branch_entrust_no = "";
			this._branch_entrust_status = ' ';
			this._branch_price_type = ' ';
			this._branch_prop = "";
			this._branch_cancel_info = "";
			this._branch_future_direction = ' ';
			this._close_direction = ' ';
			this._invest_type = ' ';
		}
    }
}
