/*
 * Holds one row of per-stock detail for an asset within a dimension and converts it to and from
 * the T2 packer format. The row holds two id/name pairs, a report code, a stock name and seven
 * doubles. PackRowHeader declares thirteen columns and PackRow appends matching values by
 * position, while UnpackRow fills fields by column name. The four string setters pass values
 * through CheckString with the same index and length their column is declared with; numeric
 * setters store values unchecked.
 */
namespace O.Common.LogicServiceOP
{
    using global::System;
    using global::HSUCF.Communication;
    using global::O.Common.T2;
    using btFy13pd5uf4WC4h18;

    public class cx_ostrategydimstockdetailinfo : LSParamBase
    {
        private int _asset_id;
        private string _asset_name;
        private int _dim_id;
        private string _dim_name;
        private string _report_code;
        private string _stock_name;
        private double _stock_amount;
        private double _security_asset;
        private double _total_profit;
        private double _stock_position_ratio;
        private double _yield_rate;
        private double _reward_ratio;
        private double _original_real_cost;

        public cx_ostrategydimstockdetailinfo()
        {
            // All four strings start empty, matching UnpackRow's fallback, so PackRow has a string
            // rather than null for any name or code never assigned.
            _asset_name = "";
            _dim_name = "";
            _report_code = "";
            _stock_name = "";
        }

        /// <summary>
        /// Identical to FieldName in cx_ostrategyassetinfo. Indices 96, 954, 2904, 426 and 1514
        /// appear in both classes, so those columns share names across the two rows.
        /// </summary>
        private static string FieldName(int index)
        {
            return kgbOBx7BanbFa22Hp9.ol99ukmDA(index);
        }

        /// <summary>
        /// This order is the contract PackRow follows: ints at positions one and three, strings of
        /// lengths 128, 128, 32 and 128 at positions two, four, five and six, then seven doubles.
        /// The string lengths repeat the limits the setters pass to CheckString.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(FieldName(96));
            pack.AddFieldStr(FieldName(954), 128);
            pack.AddFieldInt(FieldName(1302));
            pack.AddFieldStr(FieldName(1192), 128);
            pack.AddFieldStr(FieldName(206), 32);
            pack.AddFieldStr(FieldName(182), 128);
            // This first double uses 20,4, where the asset row's amounts use 18,2. Each numeric
            // pair belongs to its column and must move with it.
            ExtendPackMethod.AddFieldDouble(pack, FieldName(4122), 20, 4);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(2904), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(426), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(1030), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(1514), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(978), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(718), 18, 2);
        }

        /// <summary>
        /// Positional like the header: swapping _dim_id and _dim_name here would put a string into
        /// the int column declared third.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_name);
            pack.AddValue(_dim_id);
            pack.AddValue(_dim_name);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_stock_amount);
            pack.AddValue(_security_asset);
            pack.AddValue(_total_profit);
            pack.AddValue(_stock_position_ratio);
            pack.AddValue(_yield_rate);
            pack.AddValue(_reward_ratio);
            pack.AddValue(_original_real_cost);
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The cast throws InvalidCastException when the unpacker is not an IT2ResultSet.
            IT2ResultSet row = (IT2ResultSet)unpack;
            // Lookups are by name, so order is free here, and the second argument is the fallback
            // given to each getter. Writing fields directly skips the CheckString calls in the
            // setters.
            _asset_id = row.GetInt(FieldName(96), 0);
            _asset_name = row.GetStr(FieldName(954), "");
            _dim_id = row.GetInt(FieldName(1302), 0);
            _dim_name = row.GetStr(FieldName(1192), "");
            _report_code = row.GetStr(FieldName(206), "");
            _stock_name = row.GetStr(FieldName(182), "");
            _stock_amount = row.GetDouble(FieldName(4122), 0d);
            _security_asset = row.GetDouble(FieldName(2904), 0d);
            _total_profit = row.GetDouble(FieldName(426), 0d);
            _stock_position_ratio = row.GetDouble(FieldName(1030), 0d);
            _yield_rate = row.GetDouble(FieldName(1514), 0d);
            _reward_ratio = row.GetDouble(FieldName(978), 0d);
            _original_real_cost = row.GetDouble(FieldName(718), 0d);
        }

        public int AssetId { get { return _asset_id; } set { _asset_id = value; } }

        public string AssetName
        {
            get { return _asset_name; }
            set
            {
                CheckString(ref value, FieldName(954), 128);
                _asset_name = value;
            }
        }

        public int DimId { get { return _dim_id; } set { _dim_id = value; } }

        public string DimName
        {
            get { return _dim_name; }
            set
            {
                CheckString(ref value, FieldName(1192), 128);
                _dim_name = value;
            }
        }

        public string ReportCode
        {
            get { return _report_code; }
            set
            {
                // Report codes are limited to 32 rather than the 128 of the other strings,
                // matching the AddFieldStr width declared for index 206.
                CheckString(ref value, FieldName(206), 32);
                _report_code = value;
            }
        }

        public string StockName
        {
            get { return _stock_name; }
            set
            {
                CheckString(ref value, FieldName(182), 128);
                _stock_name = value;
            }
        }

        /// <summary>
        /// Numeric properties store and return their field as given, with no range or sign checks.
        /// </summary>
        public double StockAmount { get { return _stock_amount; } set { _stock_amount = value; } }

        public double SecurityAsset { get { return _security_asset; } set { _security_asset = value; } }

        public double TotalProfit { get { return _total_profit; } set { _total_profit = value; } }

        public double StockPositionRatio { get { return _stock_position_ratio; } set { _stock_position_ratio = value; } }

        public double YieldRate { get { return _yield_rate; } set { _yield_rate = value; } }

        public double RewardRatio { get { return _reward_ratio; } set { _reward_ratio = value; } }

        /// <summary>
        /// OriginalRealCost maps to the last column, index 718, declared with 18,2, and is the last
        /// value PackRow appends.
        /// </summary>
        public double OriginalRealCost { get { return _original_real_cost; } set { _original_real_cost = value; } }
    }
}
