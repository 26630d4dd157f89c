/*
 * Holds one row of a fund asset report and moves it to and from a T2 message. The properties hold
 * 19 values: the fund's id, name, dates and NAV figures, and its cash, securities, futures and
 * payables amounts. PackRowHeader declares the 19 columns with their names, types and widths.
 * PackRow then writes the values in that same order. UnpackRow reads them back by column name. A
 * caller writing a message is expected to call PackRowHeader once before PackRow for each row, so
 * that the values line up with the declared columns.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    #region 基金资产动态(cx_ojyrptfundasset)
    /// <summary>
    /// Builds on LSParamBase, which supplies the CheckString helper and the three pack and unpack
    /// hooks overridden below.
    /// </summary>
    public class cx_ojyrptfundasset : LSParamBase
    {
        /// <summary>
        /// Each backing field keeps the wire column name in snake case, and the comment beside it
        /// records the type and width that PackRowHeader declares for it.
        /// </summary>
        private int _fund_id;                           // 基金代码(Int)
        private string _fund_name;                      // 基金名称(Str[256])
        private int _establish_date;                    // 成立日期(Int)
        private int _day_count;                         // 运行天数(Int)
        private double _fund_share;                     // 基金份额(Double,20,4)
        private double _nav;                            // 单位净值(Double,18,4)
        private double _total_nav;                      // 单位累计净值(Double,18,4)
        private double _net_value;                      // 单位资产净值(Double,18,2)
        private double _begin_cash;                     // 期初实缴份额资金(Double,18,2)
        private double _current_cash;                   // 现金头寸(Double,18,2)
        private double _security_asset;                 // 证券资产(Double,18,2)
        private double _stock_position_ratio;           // 股票仓位(Double,15,8)
        private double _futures_asset;                  // 期货资产(Double,18,2)
        private double _futures_used_margin;            // 期货已用保证金(Double,18,2)
        private double _futures_occupy_deposit;         // 期货占用保证金金额(Double,18,2)
        private double _futures_interests;              // 期货权益(Double,18,2)
        private double _payable;                        // 应付款资金(Double,18,2)
        private double _total_value;                    // 基金总资产(Double,18,2)
        private double _stock_asset_value;              // 股票资产市值(Double,18,2)

        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        public string FundName
        {
            get { return _fund_name; }
            set
            {
                // Passes value by ref with the column name and the 256 limit from the header, so
                // CheckString may change the value before it is stored.
                CheckString(ref value, "fund_name", 256);
                _fund_name = value;
            }
        }
        public int EstablishDate
        {
            get { return _establish_date; }
            set { _establish_date = value; }
        }
        public int DayCount
        {
            get { return _day_count; }
            set { _day_count = value; }
        }
        public double FundShare
        {
            get { return _fund_share; }
            set { _fund_share = value; }
        }
        public double Nav
        {
            get { return _nav; }
            set { _nav = value; }
        }
        public double TotalNav
        {
            get { return _total_nav; }
            set { _total_nav = value; }
        }
        public double NetValue
        {
            get { return _net_value; }
            set { _net_value = value; }
        }
        public double BeginCash
        {
            get { return _begin_cash; }
            set { _begin_cash = value; }
        }
        public double CurrentCash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }
        public double SecurityAsset
        {
            get { return _security_asset; }
            set { _security_asset = value; }
        }
        public double StockPositionRatio
        {
            get { return _stock_position_ratio; }
            set { _stock_position_ratio = value; }
        }
        public double FuturesAsset
        {
            get { return _futures_asset; }
            set { _futures_asset = value; }
        }
        public double FuturesUsedMargin
        {
            get { return _futures_used_margin; }
            set { _futures_used_margin = value; }
        }
        public double FuturesOccupyDeposit
        {
            get { return _futures_occupy_deposit; }
            set { _futures_occupy_deposit = value; }
        }
        public double FuturesInterests
        {
            get { return _futures_interests; }
            set { _futures_interests = value; }
        }
        public double Payable
        {
            get { return _payable; }
            set { _payable = value; }
        }
        public double TotalValue
        {
            get { return _total_value; }
            set { _total_value = value; }
        }
        public double StockAssetValue
        {
            get { return _stock_asset_value; }
            set { _stock_asset_value = value; }
        }

        /// <summary>
        /// Column order here is the contract for PackRow: the nth AddField call must describe the
        /// nth AddValue call, or values land under the wrong names.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            // The width of 256 matches the limit that the FundName setter passes to CheckString.
            pack.AddFieldStr("fund_name", 256);
            pack.AddFieldInt("establish_date");
            pack.AddFieldInt("day_count");
            // fund_share is declared with 20 and 4, while the money columns use 18 and 2;
            // stock_position_ratio further down uses 15 and 8.
            pack.AddFieldDouble("fund_share", 20, 4);
            pack.AddFieldDouble("nav", 18, 4);
            pack.AddFieldDouble("total_nav", 18, 4);
            pack.AddFieldDouble("net_value", 18, 2);
            pack.AddFieldDouble("begin_cash", 18, 2);
            pack.AddFieldDouble("current_cash", 18, 2);
            pack.AddFieldDouble("security_asset", 18, 2);
            // This ratio is declared with 8 after the 15, more than any other column here,
            // matching the note on its field.
            pack.AddFieldDouble("stock_position_ratio", 15, 8);
            pack.AddFieldDouble("futures_asset", 18, 2);
            pack.AddFieldDouble("futures_used_margin", 18, 2);
            pack.AddFieldDouble("futures_occupy_deposit", 18, 2);
            pack.AddFieldDouble("futures_interests", 18, 2);
            pack.AddFieldDouble("payable", 18, 2);
            pack.AddFieldDouble("total_value", 18, 2);
            pack.AddFieldDouble("stock_asset_value", 18, 2);
        }

        /// <summary>
        /// Appends the 19 values in the same sequence as PackRowHeader. Adding a column means
        /// adding it in both methods at the same position, and reading it in UnpackRow.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            // The constructor starts _fund_name as an empty string, so a row packed before
            // FundName is set carries an empty name rather than null.
            pack.AddValue(_fund_name);
            pack.AddValue(_establish_date);
            pack.AddValue(_day_count);
            pack.AddValue(_fund_share);
            pack.AddValue(_nav);
            pack.AddValue(_total_nav);
            pack.AddValue(_net_value);
            pack.AddValue(_begin_cash);
            pack.AddValue(_current_cash);
            pack.AddValue(_security_asset);
            pack.AddValue(_stock_position_ratio);
            pack.AddValue(_futures_asset);
            pack.AddValue(_futures_used_margin);
            pack.AddValue(_futures_occupy_deposit);
            pack.AddValue(_futures_interests);
            pack.AddValue(_payable);
            pack.AddValue(_total_value);
            pack.AddValue(_stock_asset_value);
        }
        
        /// <summary>
        /// Reads each column by name rather than by position, so the order of these lines need not
        /// match the header. Each getter's second argument is 0, 0d or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id", 0);
            // Writes the field directly rather than through FundName, so the CheckString step in
            // that setter is not applied to an unpacked name.
            _fund_name = unpack.GetStr("fund_name", "");
            _establish_date = unpack.GetInt("establish_date", 0);
            _day_count = unpack.GetInt("day_count", 0);
            _fund_share = unpack.GetDouble("fund_share", 0d);
            _nav = unpack.GetDouble("nav", 0d);
            _total_nav = unpack.GetDouble("total_nav", 0d);
            _net_value = unpack.GetDouble("net_value", 0d);
            _begin_cash = unpack.GetDouble("begin_cash", 0d);
            _current_cash = unpack.GetDouble("current_cash", 0d);
            _security_asset = unpack.GetDouble("security_asset", 0d);
            _stock_position_ratio = unpack.GetDouble("stock_position_ratio", 0d);
            _futures_asset = unpack.GetDouble("futures_asset", 0d);
            _futures_used_margin = unpack.GetDouble("futures_used_margin", 0d);
            _futures_occupy_deposit = unpack.GetDouble("futures_occupy_deposit", 0d);
            _futures_interests = unpack.GetDouble("futures_interests", 0d);
            _payable = unpack.GetDouble("payable", 0d);
            _total_value = unpack.GetDouble("total_value", 0d);
            _stock_asset_value = unpack.GetDouble("stock_asset_value", 0d);
        }

        /// <summary>
        /// Only the string field is set here; the int and double fields keep the C# default of zero
        /// until set or unpacked.
        /// </summary>
        public cx_ojyrptfundasset()
        {
            _fund_name = "";
        }
    }
    #endregion
}
