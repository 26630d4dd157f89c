/*
 * Holds one row of a repurchase holding statistics report and carries it through T2 packing.
 * PackRowHeader declares fourteen columns: two int ids, two strings, nine doubles with per-column
 * sizes, and an int date column. PackRow appends the matching values with no names, so the pairing
 * with the header depends only on both methods listing the fields in the same order. UnpackRow
 * restores the fields from a received row by column name, giving 0 or an empty string as the
 * default for each. The string setters check values against the lengths used in the header.
 */
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///回购基金持仓统计表(cx_ojyrpthgfundstockdetail)
    /// </summary>
    public class cx_ojyrpthgfundstockdetail : LSParamBase
    {
        /// <summary>
        /// Every field starts at 0 or an empty string, matching the defaults UnpackRow passes for
        /// the same columns.
        /// </summary>
        private int _fund_id; /* 基金单元 */
        private int _group_id; /* 资产单元id */
        private string _report_code = ""; /* 报表代码 */
        private string _stock_name = ""; /* 品种名称 */
        private double _stock_amount; /* 持仓数量 */
        private double _hg_balance; /* 回购资金 */
        private double _security_asset; /* 证券资产 */
        private double _current_period_profit; /* 本期盈亏调整 */
        private double _stock_position_ratio; /* 持仓市值占比 */
        private double _total_profit; /* 累计盈亏调整 */
        /// <summary>
        /// The date is held as a plain int, not a DateTime, and is packed with AddFieldInt, so no
        /// conversion happens on either side.
        /// </summary>
        private int _actual_gh_date; /* 实际购回日 */
        private double _hg_rate; /* 回购利率 */
        private double _year_rate; /* 年收益率 */
        private double _last_price; /* 最新价 */

        /// <summary>
        /// 基金单元
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        /// 资产单元id
        /// </summary>
        public int GroupId
        {
            get { return _group_id; }
            set { _group_id = value; }
        }

        /// <summary>
        /// 报表代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // CheckString receives the value by ref and may alter it before assignment. Its limit
            // of 32 is the same width declared for report_code in PackRowHeader.
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 品种名称
        /// </summary>
        public string StockName
        {
            get { return _stock_name; }
            // The limit of 128 matches the stock_name column width, so both places need changing
            // together.
            set { CheckString(ref value, "stock_name", 128); _stock_name = value; }
        }

        /// <summary>
        /// 持仓数量
        /// </summary>
        public double StockAmount
        {
            get { return _stock_amount; }
            set { _stock_amount = value; }
        }

        /// <summary>
        /// 回购资金
        /// </summary>
        public double HgBalance
        {
            get { return _hg_balance; }
            set { _hg_balance = value; }
        }

        /// <summary>
        /// 证券资产
        /// </summary>
        public double SecurityAsset
        {
            get { return _security_asset; }
            set { _security_asset = value; }
        }

        /// <summary>
        /// 本期盈亏调整
        /// </summary>
        public double CurrentPeriodProfit
        {
            get { return _current_period_profit; }
            set { _current_period_profit = value; }
        }

        /// <summary>
        /// 持仓市值占比
        /// </summary>
        public double StockPositionRatio
        {
            get { return _stock_position_ratio; }
            set { _stock_position_ratio = value; }
        }

        /// <summary>
        /// 累计盈亏调整
        /// </summary>
        public double TotalProfit
        {
            get { return _total_profit; }
            set { _total_profit = value; }
        }

        /// <summary>
        /// 实际购回日
        /// </summary>
        public int ActualGhDate
        {
            get { return _actual_gh_date; }
            set { _actual_gh_date = value; }
        }

        /// <summary>
        /// 回购利率
        /// </summary>
        public double HgRate
        {
            get { return _hg_rate; }
            set { _hg_rate = value; }
        }

        /// <summary>
        /// 年收益率
        /// </summary>
        public double YearRate
        {
            get { return _year_rate; }
            set { _year_rate = value; }
        }

        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            get { return _last_price; }
            set { _last_price = value; }
        }

        /// <summary>
        /// Sets up the row layout that PackRow fills. Keep this list, the AddValue list in PackRow
        /// and the names read in UnpackRow in step whenever a column is added, dropped or moved.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("group_id");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            // Quantity uses 20 and 4, while the money columns hg_balance, security_asset and both
            // profit columns use 18 and 2.
            pack.AddFieldDouble("stock_amount", 20, 4);
            pack.AddFieldDouble("hg_balance", 18, 2);
            pack.AddFieldDouble("security_asset", 18, 2);
            pack.AddFieldDouble("current_period_profit", 18, 2);
            // The ratio and both rate columns pass 15 and 8, giving them more decimal room than
            // the money columns.
            pack.AddFieldDouble("stock_position_ratio", 15, 8);
            pack.AddFieldDouble("total_profit", 18, 2);
            pack.AddFieldInt("actual_gh_date");
            pack.AddFieldDouble("hg_rate", 15, 8);
            pack.AddFieldDouble("year_rate", 15, 8);
            // last_price passes 20 and 12, the widest pair in this header.
            pack.AddFieldDouble("last_price", 20, 12);
        }
        /// <summary>
        /// Each AddValue is picked by the field's C# type, and the value lands in whichever column
        /// sits at the same position in the header. Swapping two lines here puts values under the
        /// wrong columns even when the types agree.
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_group_id);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_stock_amount);
            pack.AddValue(_hg_balance);
            pack.AddValue(_security_asset);
            pack.AddValue(_current_period_profit);
            pack.AddValue(_stock_position_ratio);
            pack.AddValue(_total_profit);
            pack.AddValue(_actual_gh_date);
            pack.AddValue(_hg_rate);
            pack.AddValue(_year_rate);
            pack.AddValue(_last_price);
        }
        /// <summary>
        /// Lookups are by column name, so the incoming column order is irrelevant. Assigning
        /// backing fields directly means report_code and stock_name skip the CheckString length
        /// checks that their setters apply.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id", 0);
            _group_id = unpack.GetInt("group_id", 0);
            _report_code = unpack.GetStr("report_code", "");
            _stock_name = unpack.GetStr("stock_name", "");
            _stock_amount = unpack.GetDouble("stock_amount", 0);
            _hg_balance = unpack.GetDouble("hg_balance", 0);
            _security_asset = unpack.GetDouble("security_asset", 0);
            _current_period_profit = unpack.GetDouble("current_period_profit", 0);
            _stock_position_ratio = unpack.GetDouble("stock_position_ratio", 0);
            _total_profit = unpack.GetDouble("total_profit", 0);
            _actual_gh_date = unpack.GetInt("actual_gh_date", 0);
            _hg_rate = unpack.GetDouble("hg_rate", 0);
            _year_rate = unpack.GetDouble("year_rate", 0);
            _last_price = unpack.GetDouble("last_price", 0);
        }
    }
}
