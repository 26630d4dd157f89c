/*
 * Carries one row of strategy asset figures between the T2 packer interfaces and typed properties:
 * an int id, a string name and fifteen doubles. PackRowHeader declares seventeen columns and
 * PackRow appends the values by position, so the two must list fields in the same order. UnpackRow
 * fills the fields by looking each column up by name. Every method and the AssetName setter get
 * column names from FieldName, so one integer index ties a field to its column everywhere.
 */
namespace O.Common.LogicServiceOP
{
    using global::System;
    using global::HSUCF.Communication;
    using global::O.Common.T2;
    using btFy13pd5uf4WC4h18;

    public class cx_ostrategyassetinfo : LSParamBase
    {
        private int _asset_id;
        private string _asset_name;
        private double _total_value;
        private double _total_profit;
        private double _net_value;
        private double _initial_investment;
        private double _current_cash;
        private double _security_asset;
        private double _nav;
        private double _yield_rate;
        private double _fund_position_ratio;
        private double _fund_position_change;
        private double _net_value_change;
        private double _stock_asset_value;
        private double _bond_asset;
        private double _fund_asset;
        private double _hg_asset;

        public cx_ostrategyassetinfo()
        {
            // Only the string field needs a start value; without it an unset name would be null
            // rather than the empty string UnpackRow uses as its fallback, and PackRow would hand
            // that null to AddValue.
            _asset_name = "";
        }

        /// <summary>
        /// Turns an integer index into a column name by delegating to kgbOBx7BanbFa22Hp9.ol99ukmDA.
        /// The index, not the property name, identifies a column, so changing a number in one
        /// method but not the others splits the header, the row and the lookup apart.
        /// </summary>
        private static string FieldName(int index)
        {
            return kgbOBx7BanbFa22Hp9.ol99ukmDA(index);
        }

        /// <summary>
        /// Declares columns in the exact order PackRow emits values: an int, a string of length
        /// 128, then fifteen doubles. Each double gets two numeric arguments that differ per
        /// column: 18,2 for most amounts, 18,4 for index 416, and 15,8 for the four columns from
        /// 1514 to 7590. Adding or moving a column needs the same change in PackRow and UnpackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(FieldName(96));
            pack.AddFieldStr(FieldName(954), 128);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(1276), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(426), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(366), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(264), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(388), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(2904), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(416), 18, 4);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(1514), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(7504), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(7546), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(7590), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(304), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(2088), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(3440), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldName(7626), 18, 2);
        }

        /// <summary>
        /// Values carry no names, so position alone matches each one to the column PackRowHeader
        /// declared. For example, the ninth value, _nav, lands in the ninth column, index 416.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_name);
            pack.AddValue(_total_value);
            pack.AddValue(_total_profit);
            pack.AddValue(_net_value);
            pack.AddValue(_initial_investment);
            pack.AddValue(_current_cash);
            pack.AddValue(_security_asset);
            pack.AddValue(_nav);
            pack.AddValue(_yield_rate);
            pack.AddValue(_fund_position_ratio);
            pack.AddValue(_fund_position_change);
            pack.AddValue(_net_value_change);
            pack.AddValue(_stock_asset_value);
            pack.AddValue(_bond_asset);
            pack.AddValue(_fund_asset);
            pack.AddValue(_hg_asset);
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The cast gives access to the named getters; an IT2UnPacker that is not an
            // IT2ResultSet makes this line throw InvalidCastException.
            IT2ResultSet row = (IT2ResultSet)unpack;
            // Columns are read by name, so the order of these lines doesn't matter, and the second
            // argument is the fallback handed to each getter. These assignments bypass the
            // setters, so a name read from a row is not passed through CheckString.
            _asset_id = row.GetInt(FieldName(96), 0);
            _asset_name = row.GetStr(FieldName(954), "");
            _total_value = row.GetDouble(FieldName(1276), 0d);
            _total_profit = row.GetDouble(FieldName(426), 0d);
            _net_value = row.GetDouble(FieldName(366), 0d);
            _initial_investment = row.GetDouble(FieldName(264), 0d);
            _current_cash = row.GetDouble(FieldName(388), 0d);
            _security_asset = row.GetDouble(FieldName(2904), 0d);
            _nav = row.GetDouble(FieldName(416), 0d);
            _yield_rate = row.GetDouble(FieldName(1514), 0d);
            _fund_position_ratio = row.GetDouble(FieldName(7504), 0d);
            _fund_position_change = row.GetDouble(FieldName(7546), 0d);
            _net_value_change = row.GetDouble(FieldName(7590), 0d);
            _stock_asset_value = row.GetDouble(FieldName(304), 0d);
            _bond_asset = row.GetDouble(FieldName(2088), 0d);
            _fund_asset = row.GetDouble(FieldName(3440), 0d);
            _hg_asset = row.GetDouble(FieldName(7626), 0d);
        }

        public int AssetId { get { return _asset_id; } set { _asset_id = value; } }

        public string AssetName
        {
            get { return _asset_name; }
            set
            {
                // value is passed by ref, so whatever CheckString leaves in it is what gets
                // stored. The index 954 and length 128 match the ones PackRowHeader declares for
                // this column.
                CheckString(ref value, FieldName(954), 128);
                _asset_name = value;
            }
        }

        /// <summary>
        /// Numeric properties store and return their field with no checks, unlike AssetName.
        /// </summary>
        public double TotalValue { get { return _total_value; } set { _total_value = value; } }

        public double TotalProfit { get { return _total_profit; } set { _total_profit = value; } }

        public double NetValue { get { return _net_value; } set { _net_value = value; } }

        public double InitialInvestment { get { return _initial_investment; } set { _initial_investment = value; } }

        public double CurrentCash { get { return _current_cash; } set { _current_cash = value; } }

        public double SecurityAsset { get { return _security_asset; } set { _security_asset = value; } }

        public double Nav { get { return _nav; } set { _nav = value; } }

        public double YieldRate { get { return _yield_rate; } set { _yield_rate = value; } }

        public double FundPositionRatio { get { return _fund_position_ratio; } set { _fund_position_ratio = value; } }

        public double FundPositionChange { get { return _fund_position_change; } set { _fund_position_change = value; } }

        public double NetValueChange { get { return _net_value_change; } set { _net_value_change = value; } }

        public double StockAssetValue { get { return _stock_asset_value; } set { _stock_asset_value = value; } }

        public double BondAsset { get { return _bond_asset; } set { _bond_asset = value; } }

        public double FundAsset { get { return _fund_asset; } set { _fund_asset = value; } }

        /// <summary>
        /// HgAsset maps to the last column, index 7626, and is the last value in PackRow and
        /// UnpackRow; a new column added after it must go at the end of all three lists.
        /// </summary>
        public double HgAsset { get { return _hg_asset; } set { _hg_asset = value; } }
    }
}
