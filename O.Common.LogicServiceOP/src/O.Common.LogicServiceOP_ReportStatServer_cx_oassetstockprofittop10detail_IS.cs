/*
 * Holds one row of a result set with asset, stock, profit and ratio columns, and moves it to and
 * from a T2 packet through three LSParamBase overrides. PackRowHeader declares seven typed, sized
 * columns, PackRow appends this object's values in that same order, and UnpackRow fills the fields
 * back from a received row. The header has to be declared before rows are packed, because PackRow
 * adds values without column names.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class cx_oassetstockprofittop10detail : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_oassetstockprofittop10detail()
        {
            // Starting all three string fields empty means a row packed before any setter runs
            // sends empty text, not null.
            this._asset_name = "";
            this._report_code = "";
            this._stock_name = "";
        }

        private int _asset_id;
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._asset_id = value; }
        }

        private string _asset_name;
        public string AssetName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._asset_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "asset_name", 128); this._asset_name = value; }
        }

        private string _report_code;
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "report_code", 32); this._report_code = value; }
        }

        private string _stock_name;
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "stock_name", 128); this._stock_name = value; }
        }

        /// <summary>
        /// Declared in the header with 18 digits and 2 decimals, while RewardRatio uses 15 and 8.
        /// </summary>
        private double _total_profit;
        /// <summary>
        /// 股票盈亏
        /// </summary>
        public double TotalProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._total_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._total_profit = value; }
        }

        private double _reward_ratio;
        public double RewardRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._reward_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._reward_ratio = value; }
        }

        private int _busin_flag;
        public int BusinFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._busin_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._busin_flag = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Each column name and size here must stay in step with PackRow and UnpackRow, so
            // adding a column means a header entry, a value at the same position and a matching
            // read.
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_name", 128);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldDouble("total_profit", 18, 2);
            pack.AddFieldDouble("reward_ratio", 15, 8);
            pack.AddFieldInt("busin_flag");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values carry no names, so the third AddValue fills the third declared field,
            // report_code, and reordering either list shifts every later column.
            pack.AddValue(this._asset_id);
            pack.AddValue(this._asset_name);
            pack.AddValue(this._report_code);
            pack.AddValue(this._stock_name);
            pack.AddValue(this._total_profit);
            pack.AddValue(this._reward_ratio);
            pack.AddValue(this._busin_flag);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each read names its column and passes 0 or an empty string as the default argument.
            this._asset_id = unpack.GetInt("asset_id", 0);
            this._asset_name = unpack.GetStr("asset_name", "");
            this._report_code = unpack.GetStr("report_code", "");
            this._stock_name = unpack.GetStr("stock_name", "");
            this._total_profit = unpack.GetDouble("total_profit", 0);
            this._reward_ratio = unpack.GetDouble("reward_ratio", 0);
            this._busin_flag = unpack.GetInt("busin_flag", 0);
        }
    }
}
