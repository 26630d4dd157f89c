/*
 * Carries one row of nineteen values (an integer id, six strings and twelve doubles), each held in
 * a private field behind a property. String setters hand the incoming value to the inherited
 * CheckString with a field name and a length limit before storing it, while the int and double
 * setters store the value as given. PackRowHeader declares the field names and sizes on an
 * IT2Packer, and PackRow appends the current values by position, so the two must list fields in
 * the same order. UnpackRow refills every field by name from an IT2UnPacker, going straight to the
 * fields rather than through the setters.
 */
using HSUCF.Core;
using HSUCF.Communication;
using O.Common.T2;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Row type built on LSParamBase, which supplies CheckString and the three pack and unpack
    /// methods overridden here; every accessor and method carries NoInlining, so the JIT keeps each
    /// one as a real call instead of inlining it.
    /// </summary>
    public class cx_orptassetstockdetailqry : LSParamBase
    {
        int _asset_id;
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        string _asset_name;
        public string AssetName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_name; }
            // The value goes to CheckString by ref, so CheckString can replace it before the
            // assignment. The limit of 128 matches the width given to asset_name in PackRowHeader,
            // and any change to one limit should be made in both places.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "asset_name", 128); _asset_name = value; }
        }

        string _report_code;
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            // The limit of 32 here is the same width PackRowHeader declares for report_code.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        string _stock_name;
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "stock_name", 128); _stock_name = value; }
        }

        double _stock_amount;
        public double StockAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_amount; }
            // The numeric setters run no checks, so any double, including zero or a negative, is
            // stored unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stock_amount = value; }
        }

        double _last_price;
        public double LastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _last_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _last_price = value; }
        }

        double _cost_price;
        public double CostPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cost_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _cost_price = value; }
        }

        double _total_cost;
        public double TotalCost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _total_cost; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _total_cost = value; }
        }

        double _security_asset;
        public double SecurityAsset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _security_asset; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _security_asset = value; }
        }

        double _floating_profit;
        public double FloatingProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _floating_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _floating_profit = value; }
        }

        double _cost_net_value_ratio;
        public double CostNetValueRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cost_net_value_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _cost_net_value_ratio = value; }
        }

        double _stock_position_ratio;
        public double StockPositionRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_position_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stock_position_ratio = value; }
        }

        double _floating_profit_ratio;
        public double FloatingProfitRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _floating_profit_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _floating_profit_ratio = value; }
        }

        double _realized_profit;
        public double RealizedProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _realized_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _realized_profit = value; }
        }

        string _market_name;
        public string MarketName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "market_name", 128); _market_name = value; }
        }

        string _position_type_name;
        public string PositionTypeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _position_type_name; }
            // The limit of 32 matches the position_type_name width in the header.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "position_type_name", 32); _position_type_name = value; }
        }

        string _trade_currency_no;
        public string TradeCurrencyNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trade_currency_no; }
            // The limit of 3 is the smallest string width in this row and matches the
            // trade_currency_no header entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "trade_currency_no", 3); _trade_currency_no = value; }
        }

        double _mid_price;
        public double MidPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _mid_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _mid_price = value; }
        }

        double _exchange_unit_amount;
        public double ExchangeUnitAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _exchange_unit_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _exchange_unit_amount = value; }
        }

        /// <summary>
        /// Describes the row layout to the packer: one integer field, six string fields whose
        /// widths match the CheckString limits in the setters, and twelve double fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        override public void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_name", 128);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            // The two numbers after each double's name set its declared size. The third number
            // groups the fields: 4 for the amount fields, 12 for the price fields, 2 for the cost,
            // asset and profit totals and 8 for the three ratio fields.
            pack.AddFieldDouble("stock_amount", 20, 4);
            pack.AddFieldDouble("last_price", 20, 12);
            pack.AddFieldDouble("cost_price", 20, 12);
            pack.AddFieldDouble("total_cost", 18, 2);
            pack.AddFieldDouble("security_asset", 18, 2);
            pack.AddFieldDouble("floating_profit", 18, 2);
            pack.AddFieldDouble("cost_net_value_ratio", 15, 8);
            pack.AddFieldDouble("stock_position_ratio", 15, 8);
            pack.AddFieldDouble("floating_profit_ratio", 15, 8);
            pack.AddFieldDouble("realized_profit", 18, 2);
            pack.AddFieldStr("market_name", 128);
            pack.AddFieldStr("position_type_name", 32);
            pack.AddFieldStr("trade_currency_no", 3);
            pack.AddFieldDouble("mid_price", 20, 12);
            pack.AddFieldDouble("exchange_unit_amount", 20, 4);
        }

        /// <summary>
        /// Writes the current field values into the packer. AddValue takes no field name, so each
        /// value lands in whichever field is at the same position in PackRowHeader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        override public void PackRow(IT2Packer pack)
        {
            // Nineteen values follow in the header's order. Adding, removing or reordering a field
            // here without the same change in PackRowHeader would put values under the wrong
            // names.
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_name);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            // From here the doubles are added as stored, since no step in this class rounds them
            // to the third numbers declared in the header.
            pack.AddValue(_stock_amount);
            pack.AddValue(_last_price);
            pack.AddValue(_cost_price);
            pack.AddValue(_total_cost);
            pack.AddValue(_security_asset);
            pack.AddValue(_floating_profit);
            pack.AddValue(_cost_net_value_ratio);
            pack.AddValue(_stock_position_ratio);
            pack.AddValue(_floating_profit_ratio);
            pack.AddValue(_realized_profit);
            pack.AddValue(_market_name);
            pack.AddValue(_position_type_name);
            pack.AddValue(_trade_currency_no);
            pack.AddValue(_mid_price);
            pack.AddValue(_exchange_unit_amount);
        }

        /// <summary>
        /// Rebuilds the row from an unpacker. Each getter names its field, so this order does not
        /// have to match the header, and the second argument gives 0 or an empty string as the
        /// fallback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        override public void UnpackRow(IT2UnPacker unpack)
        {
            // Values read here are assigned to the fields directly, so CheckString is not applied
            // to incoming strings; a string longer than its setter limit is kept as read.
            _asset_id = unpack.GetInt("asset_id", 0);
            _asset_name = unpack.GetStr("asset_name", "");
            _report_code = unpack.GetStr("report_code", "");
            _stock_name = unpack.GetStr("stock_name", "");
            // Doubles fall back to 0 in the same way the integer id does, so a zero here can come
            // from either a stored zero or the fallback.
            _stock_amount = unpack.GetDouble("stock_amount", 0);
            _last_price = unpack.GetDouble("last_price", 0);
            _cost_price = unpack.GetDouble("cost_price", 0);
            _total_cost = unpack.GetDouble("total_cost", 0);
            _security_asset = unpack.GetDouble("security_asset", 0);
            _floating_profit = unpack.GetDouble("floating_profit", 0);
            _cost_net_value_ratio = unpack.GetDouble("cost_net_value_ratio", 0);
            _stock_position_ratio = unpack.GetDouble("stock_position_ratio", 0);
            _floating_profit_ratio = unpack.GetDouble("floating_profit_ratio", 0);
            _realized_profit = unpack.GetDouble("realized_profit", 0);
            _market_name = unpack.GetStr("market_name", "");
            _position_type_name = unpack.GetStr("position_type_name", "");
            _trade_currency_no = unpack.GetStr("trade_currency_no", "");
            _mid_price = unpack.GetDouble("mid_price", 0);
            _exchange_unit_amount = unpack.GetDouble("exchange_unit_amount", 0);
        }

        /// <summary>
        /// Only the six string fields need setting here, because the int and double fields already
        /// start at zero by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_orptassetstockdetailqry()
            : base()
        {
            // Empty strings are assigned straight to the fields rather than through the setters,
            // so CheckString does not run during construction. Without these lines the strings
            // would start as null, and a row packed before any setter call would pass null to
            // AddValue.
            _asset_name = "";
            _report_code = "";
            _stock_name = "";
            _market_name = "";
            _position_type_name = "";
            _trade_currency_no = "";
        }
    }
}
