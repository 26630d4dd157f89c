/*
 * Carries one row of a position query result across a T2 message: one security holding of one fund
 * on a clearing date. Fifteen values sit in backing fields, and each string setter passes its
 * value to CheckString with the same length that PackRowHeader declares for that column. The
 * sender writes the header once and then calls PackRow per holding, while UnpackRow rebuilds an
 * instance from a received row by field name. The constructor starts the four strings empty and
 * the position type as a space, matching the defaults UnpackRow uses for missing fields.
 */
using HSUCF.Communication;
using HSUCF.Core.TypeDef;
using O.Common.T2;

namespace O.Common.LogicServiceOP {
    public class jy_oprofitexchange_stockqry : LSParamBase {
        #region Members

        private int _business_date;
        /// <summary>
        /// 清算日期
        /// </summary>
        public int BusinessDate {
            get { return _business_date; }
            set { _business_date = value; }
        }

        private int _fund_id;
        /// <summary>
        /// 产品ID
        /// </summary>
        public int FundId {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        private string _fund_name;
        /// <summary>
        /// 单元名称
        /// </summary>
        public string FundName {
            get { return _fund_name; }
            set {
                // The limit 256 is the width given to FUND_NAME in PackRowHeader. Keep the two
                // numbers equal so that a value accepted here fits its column.
                CheckString(ref value, HsucfStr.FUND_NAME, 256);
                _fund_name = value;
            }
        }

        private int _market_no;
        /// <summary>
        /// 市场编码
        /// </summary>
        public int MarketNo {
            get { return _market_no; }
            set { _market_no = value; }
        }

        private string _report_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string ReportCode {
            get { return _report_code; }
            set {
                // The limit 32 matches the REPORT_CODE column width declared in PackRowHeader,
                // just as STOCK_NAME below uses 128 in both places.
                CheckString(ref value, HsucfStr.REPORT_CODE, 32);
                _report_code = value;
            }
        }

        private string _stock_name;
        /// <summary>
        /// 证券简称
        /// </summary>
        public string StockName {
            get { return _stock_name; }
            set {
                CheckString(ref value, HsucfStr.STOCK_NAME, 128);
                _stock_name = value;
            }
        }

        private double _current_amount;
        /// <summary>
        /// 当前余额（当前持仓）
        /// </summary>
        public double CurrentAmount {
            get { return _current_amount; }
            set { _current_amount = value; }
        }

        private string _trade_currency_no;
        /// <summary>
        /// 交易货币代码
        /// </summary>
        public string TradeCurrencyNo {
            get { return _trade_currency_no; }
            set {
                // The limit 3 matches the TRADE_CURRENCY_NO column, which is the narrowest string
                // column in this row.
                CheckString(ref value, HsucfStr.TRADE_CURRENCY_NO, 3);
                _trade_currency_no = value;
            }
        }

        private double _last_price;
        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice {
            get { return _last_price; }
            set { _last_price = value; }
        }

        private double _capital;
        /// <summary>
        /// 本金
        /// </summary>
        public double Capital {
            get { return _capital; }
            set { _capital = value; }
        }

        private double _notional_principal_balance;
        /// <summary>
        /// 名义本金余额
        /// </summary>
        public double NotionalPrincipalBalance {
            get { return _notional_principal_balance; }
            set { _notional_principal_balance = value; }
        }

        private double _security_asset;
        /// <summary>
        /// 证券资产
        /// </summary>
        public double SecurityAsset {
            get { return _security_asset; }
            set { _security_asset = value; }
        }

        private double _stock_asset_value;
        /// <summary>
        /// 股票市值
        /// </summary>
        public double StockAssetValue {
            get { return _stock_asset_value; }
            set { _stock_asset_value = value; }
        }

        private double _daily_profit;
        /// <summary>
        /// 当日浮动盈亏
        /// </summary>
        public double DailyProfit {
            get { return _daily_profit; }
            set { _daily_profit = value; }
        }

        /// <summary>
        /// Holds 'M' for a subscription or buy position. The "empty" case in the description is
        /// stored as a space character, which is what the constructor and UnpackRow put here.
        /// </summary>
        private char _position_type;
        /// <summary>
        /// 持仓类型：申购/买入为M，非申购为空
        /// </summary>
        public char PositionType {
            get { return _position_type; }
            set { _position_type = value; }
        }
        /// <summary>
        /// Column order here is the contract for PackRow, which appends values without names. Each
        /// double column carries two size arguments: 20, 4 for CURRENT_AMOUNT, 20, 12 for
        /// LAST_PRICE and 18, 2 for the six money columns. These arguments are part of the format
        /// the receiver sees.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack) {
            pack.AddFieldInt(HsucfStr.BUSINESS_DATE); // int 清算日期
            pack.AddFieldInt(HsucfStr.FUND_ID); // int 产品ID
            pack.AddFieldStr(HsucfStr.FUND_NAME, 256); // string 单元名称
            pack.AddFieldInt(HsucfStr.MARKET_NO); // int 市场编码
            pack.AddFieldStr(HsucfStr.REPORT_CODE, 32); // string 证券代码
            pack.AddFieldStr(HsucfStr.STOCK_NAME, 128); // string 证券简称
            pack.AddFieldDouble(HsucfStr.CURRENT_AMOUNT, 20, 4); // double 当前余额（当前持仓）
            pack.AddFieldStr(HsucfStr.TRADE_CURRENCY_NO, 3); // string 交易货币代码
            pack.AddFieldDouble(HsucfStr.LAST_PRICE, 20, 12); // double 最新价
            pack.AddFieldDouble(HsucfStr.CAPITAL, 18, 2); // double 本金
            pack.AddFieldDouble(HsucfStr.NOTIONAL_PRINCIPAL_BALANCE, 18, 2); // double 名义本金余额
            pack.AddFieldDouble(HsucfStr.SECURITY_ASSET, 18, 2); // double 证券资产
            pack.AddFieldDouble(HsucfStr.STOCK_ASSET_VALUE, 18, 2); // double 股票市值
            pack.AddFieldDouble(HsucfStr.DAILY_PROFIT, 18, 2); // double 当日浮动盈亏
            pack.AddFieldChar(HsucfStr.POSITION_TYPE); // char 持仓类型：申购/买入为M，非申购为空
        }

        /// <summary>
        /// Each AddValue goes to the column at the same position in the header, so a value added
        /// out of order would land under another field's name. The fifteen values here line up one
        /// for one with the fifteen header columns.
        /// </summary>
        public override void PackRow(IT2Packer pack) {
            pack.AddValue(_business_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_current_amount);
            pack.AddValue(_trade_currency_no);
            pack.AddValue(_last_price);
            pack.AddValue(_capital);
            pack.AddValue(_notional_principal_balance);
            pack.AddValue(_security_asset);
            pack.AddValue(_stock_asset_value);
            pack.AddValue(_daily_profit);
            pack.AddValue(_position_type);
        }

        /// <summary>
        /// Reads each field by name, so the order of these lines does not matter. A missing field
        /// becomes 0, an empty string, or a space for PositionType. Values are written straight to
        /// the backing fields, so strings read here do not pass through the CheckString calls in
        /// the property setters.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack) {
            _business_date = unpack.GetInt(HsucfStr.BUSINESS_DATE, 0);
            _fund_id = unpack.GetInt(HsucfStr.FUND_ID, 0);
            _fund_name = unpack.GetStr(HsucfStr.FUND_NAME, "");
            _market_no = unpack.GetInt(HsucfStr.MARKET_NO, 0);
            _report_code = unpack.GetStr(HsucfStr.REPORT_CODE, "");
            _stock_name = unpack.GetStr(HsucfStr.STOCK_NAME, "");
            _current_amount = unpack.GetDouble(HsucfStr.CURRENT_AMOUNT, 0);
            _trade_currency_no = unpack.GetStr(HsucfStr.TRADE_CURRENCY_NO, "");
            _last_price = unpack.GetDouble(HsucfStr.LAST_PRICE, 0);
            _capital = unpack.GetDouble(HsucfStr.CAPITAL, 0);
            _notional_principal_balance = unpack.GetDouble(HsucfStr.NOTIONAL_PRINCIPAL_BALANCE, 0);
            _security_asset = unpack.GetDouble(HsucfStr.SECURITY_ASSET, 0);
            _stock_asset_value = unpack.GetDouble(HsucfStr.STOCK_ASSET_VALUE, 0);
            _daily_profit = unpack.GetDouble(HsucfStr.DAILY_PROFIT, 0);
            _position_type = unpack.GetChar(HsucfStr.POSITION_TYPE, ' ');
        }
        #endregion
		#region 构造函数

		/// <summary>
		/// Gives the four strings a non-null starting value, so a fresh instance packs empty
		/// strings rather than null. The space for the position type matches the unset value
		/// UnpackRow uses.
		/// </summary>
		public jy_oprofitexchange_stockqry() {
            _fund_name = "";
            _report_code = "";
            _stock_name = "";
            _trade_currency_no = "";
            _position_type = ' ';
		}

		#endregion
	}
}
