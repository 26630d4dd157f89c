/*
 * Defines two result-row types that travel through a T2 packer and unpacker: one holds per-fund
 * trade totals for a security, the other holds a fund's holding, price and market value for a
 * stock. Each derives from LSParamBase and overrides three hooks. PackRowHeader declares the typed
 * columns, PackRow appends the current field values in the same column order, and UnpackRow
 * refills every field from a received row by field name. String setters pass the value through the
 * base class CheckString with that column's length before storing it, while numeric setters store
 * the value as given.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Row of trade totals for one fund and security, carrying opening and current amounts, deal
    /// balance and amount, total share, and the trade direction as both a code and a name.
    /// </summary>
    public class cx_oquaneniastocktradeqry_out : LSParamBase
    {
        private double _begin_amount;
        private double _current_amount;
        private double _total_deal_balance;
        private double _total_deal_amount;
        private int _entrust_direction;
        private double _total_share;
        private int _fund_id;
        /// <summary>
        /// String fields start as empty strings rather than null, so a row whose text properties
        /// were never set still packs empty text.
        /// </summary>
        private string _fund_name = "";
        private string _report_code = "";
        private string _stock_name = "";
        private int _market_no;
        private string _entrust_direction_name = "";
        public double BeginAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _begin_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _begin_amount = value;
            }
        }
        public double CurrentAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _current_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _current_amount = value;
            }
        }
        public double TotalDealBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _total_deal_balance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _total_deal_balance = value;
            }
        }
        public double TotalDealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _total_deal_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _total_deal_amount = value;
            }
        }
        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _entrust_direction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _entrust_direction = value;
            }
        }
        public double TotalShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _total_share;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _total_share = value;
            }
        }
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fund_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString gets the value by reference, so it can change what is stored. It
                // receives the same field id and 256 length that PackRowHeader declares for this
                // column.
                CheckString(ref value, O.Common.T2.SPFields.FUND_NAME, 256);
                _fund_name = value;
            }
        }
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _report_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Validated against 32, the REPORT_CODE length declared in PackRowHeader; a limit
                // changed here should be changed there too.
                CheckString(ref value, O.Common.T2.SPFields.REPORT_CODE, 32);
                _report_code = value;
            }
        }
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _stock_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Uses 128, matching the STOCK_NAME column size that PackRowHeader declares for
                // this row type.
                CheckString(ref value, O.Common.T2.SPFields.STOCK_NAME, 128);
                _stock_name = value;
            }
        }
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _market_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _market_no = value;
            }
        }
        public string EntrustDirectionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _entrust_direction_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Checked against 128, the same size PackRowHeader gives ENTRUST_DIRECTION_NAME.
                CheckString(ref value, O.Common.T2.SPFields.ENTRUST_DIRECTION_NAME, 128);
                _entrust_direction_name = value;
            }
        }
        /// <summary>
        /// Declares the twelve columns in a fixed order, with ints and doubles typed separately and
        /// strings sized to the lengths the setters check. PackRow must add values in exactly this
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldDouble(O.Common.T2.SPFields.BEGIN_AMOUNT, 20, 4);
            pack.AddFieldDouble(O.Common.T2.SPFields.CURRENT_AMOUNT, 20, 4);
            // TOTAL_DEAL_BALANCE is declared with 18 and 2, while the other double columns of this
            // row use 20 and 4.
            pack.AddFieldDouble(O.Common.T2.SPFields.TOTAL_DEAL_BALANCE, 18, 2);
            pack.AddFieldDouble(O.Common.T2.SPFields.TOTAL_DEAL_AMOUNT, 20, 4);
            pack.AddFieldInt(O.Common.T2.SPFields.ENTRUST_DIRECTION);
            pack.AddFieldDouble(O.Common.T2.SPFields.TOTAL_SHARE, 20, 4);
            pack.AddFieldInt(O.Common.T2.SPFields.FUND_ID);
            pack.AddFieldStr(O.Common.T2.SPFields.FUND_NAME, 256);
            pack.AddFieldStr(O.Common.T2.SPFields.REPORT_CODE, 32);
            pack.AddFieldStr(O.Common.T2.SPFields.STOCK_NAME, 128);
            pack.AddFieldInt(O.Common.T2.SPFields.MARKET_NO);
            pack.AddFieldStr(O.Common.T2.SPFields.ENTRUST_DIRECTION_NAME, 128);
        }
        /// <summary>
        /// AddValue takes no field name, so each value is matched to a column only by its position.
        /// The sequence here mirrors PackRowHeader one for one, and inserting, removing or
        /// reordering a column in one method without the other shifts every later value into the
        /// wrong column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_begin_amount);
            pack.AddValue(_current_amount);
            pack.AddValue(_total_deal_balance);
            pack.AddValue(_total_deal_amount);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_total_share);
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_market_no);
            pack.AddValue(_entrust_direction_name);
        }
        /// <summary>
        /// Reads each field by its name, so the order of these lines does not matter, and passes 0
        /// or an empty string as each call's second argument. Fields are assigned directly, so
        /// values read here do not go through the CheckString calls in the setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _begin_amount = unpack.GetDouble(O.Common.T2.SPFields.BEGIN_AMOUNT, 0);
            _current_amount = unpack.GetDouble(O.Common.T2.SPFields.CURRENT_AMOUNT, 0);
            _total_deal_balance = unpack.GetDouble(O.Common.T2.SPFields.TOTAL_DEAL_BALANCE, 0);
            _total_deal_amount = unpack.GetDouble(O.Common.T2.SPFields.TOTAL_DEAL_AMOUNT, 0);
            _entrust_direction = unpack.GetInt(O.Common.T2.SPFields.ENTRUST_DIRECTION, 0);
            _total_share = unpack.GetDouble(O.Common.T2.SPFields.TOTAL_SHARE, 0);
            _fund_id = unpack.GetInt(O.Common.T2.SPFields.FUND_ID, 0);
            _fund_name = unpack.GetStr(O.Common.T2.SPFields.FUND_NAME, "");
            _report_code = unpack.GetStr(O.Common.T2.SPFields.REPORT_CODE, "");
            _stock_name = unpack.GetStr(O.Common.T2.SPFields.STOCK_NAME, "");
            _market_no = unpack.GetInt(O.Common.T2.SPFields.MARKET_NO, 0);
            _entrust_direction_name = unpack.GetStr(O.Common.T2.SPFields.ENTRUST_DIRECTION_NAME, "");
        }
        /// <summary>
        /// Parameterless constructor that leaves numbers at zero and strings empty; UnpackRow or
        /// the setters fill the row afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_oquaneniastocktradeqry_out()
        {
        }
    }
    /// <summary>
    /// Monitoring row for one stock held by a fund: an int type code, stock code and name, holding
    /// amount, last price, and position market value.
    /// </summary>
    public class cx_ostockmonitoringdetails_out : LSParamBase
    {
        private int _fund_id;
        private int _type;
        private string _stock_code = "";
        private string _stock_name = "";
        private double _holding_amount;
        private double _last_price;
        private double _position_market_value;
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        public int Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _type = value;
            }
        }
        public string StockCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _stock_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // STOCK_CODE is checked against 32, the same length PackRowHeader declares for the
                // column.
                CheckString(ref value, O.Common.T2.SPFields.STOCK_CODE, 32);
                _stock_code = value;
            }
        }
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _stock_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Checked against 128, as in the trade-totals row, and equal to the STOCK_NAME
                // size in this class's PackRowHeader.
                CheckString(ref value, O.Common.T2.SPFields.STOCK_NAME, 128);
                _stock_name = value;
            }
        }
        public double HoldingAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _holding_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _holding_amount = value;
            }
        }
        public double LastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _last_price;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _last_price = value;
            }
        }
        public double PositionMarketValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _position_market_value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _position_market_value = value;
            }
        }
        /// <summary>
        /// Declares seven columns, starting with the two int fields, then the two sized strings,
        /// then three doubles. PackRow relies on this exact order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(O.Common.T2.SPFields.FUND_ID);
            pack.AddFieldInt(O.Common.T2.SPFields.TYPE);
            pack.AddFieldStr(O.Common.T2.SPFields.STOCK_CODE, 32);
            pack.AddFieldStr(O.Common.T2.SPFields.STOCK_NAME, 128);
            pack.AddFieldDouble(O.Common.T2.SPFields.HOLDING_AMOUNT, 20, 4);
            // LAST_PRICE is declared with 20 and 12, unlike HOLDING_AMOUNT's 20 and 4 and
            // POSITION_MARKET_VALUE's 18 and 2.
            pack.AddFieldDouble(O.Common.T2.SPFields.LAST_PRICE, 20, 12);
            pack.AddFieldDouble(O.Common.T2.SPFields.POSITION_MARKET_VALUE, 18, 2);
        }
        /// <summary>
        /// Appends values by position in the same seven-column order as PackRowHeader. Changes to
        /// the column list must be made in both methods together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_type);
            pack.AddValue(_stock_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_holding_amount);
            pack.AddValue(_last_price);
            pack.AddValue(_position_market_value);
        }
        /// <summary>
        /// Fills every field by name, using 0 or an empty string as each call's fallback argument.
        /// Assignment goes straight to the fields, so string values bypass the setters' CheckString
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt(O.Common.T2.SPFields.FUND_ID, 0);
            _type = unpack.GetInt(O.Common.T2.SPFields.TYPE, 0);
            _stock_code = unpack.GetStr(O.Common.T2.SPFields.STOCK_CODE, "");
            _stock_name = unpack.GetStr(O.Common.T2.SPFields.STOCK_NAME, "");
            _holding_amount = unpack.GetDouble(O.Common.T2.SPFields.HOLDING_AMOUNT, 0);
            _last_price = unpack.GetDouble(O.Common.T2.SPFields.LAST_PRICE, 0);
            _position_market_value = unpack.GetDouble(O.Common.T2.SPFields.POSITION_MARKET_VALUE, 0);
        }
        /// <summary>
        /// Creates an empty row with zero numbers and empty strings, ready for the setters or for
        /// UnpackRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_ostockmonitoringdetails_out()
        {
        }
    }

}
