/*
 * Holds one row of a futures position summary and moves it to and from a T2 packet. PackRowHeader
 * declares thirteen columns with their kinds and sizes. PackRow then adds the current field values
 * with no names, so they line up with those columns only by order. UnpackRow fills the fields back
 * from a received row, looking each column up by name. The two string properties pass new values
 * through CheckString, with the same length limits that the header declares.
 */
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///期货持仓综合统计(cx_ojyrptfutassetcomprehen)
    /// </summary>
    public class cx_ojyrptfutassetcomprehen : LSParamBase
    {
        /// <summary>
        /// Initial values are 0, an empty string or a space, the same defaults UnpackRow passes
        /// when it reads each column.
        /// </summary>
        private int _capital_account_id; /* 资金账户id */
        private string _capital_account_name = ""; /* 资金账户名称 */
        private int _fund_id; /* 基金单元id */
        private int _asset_id; /* 资产单元id */
        private string _report_code = ""; /* 合约代码 */
        private double _available_balance; /* 可卖保证金 */
        private double _futures_occupy_deposit; /* 期货占用保证金 */
        private char _position_type = ' '; /* 持仓类型 */
        private char _invest_type = ' '; /* 投机/套保 */
        private double _stock_amount; /* 持仓数量 */
        private double _open_cost; /* 开仓成本 */
        private int _multiple; /* 合约乘数 */
        private double _floating_profit; /* 浮动盈亏 */

        /// <summary>
        /// 资金账户id
        /// </summary>
        public int CapitalAccountId
        {
            get { return _capital_account_id; }
            set { _capital_account_id = value; }
        }

        /// <summary>
        /// 资金账户名称
        /// </summary>
        public string CapitalAccountName
        {
            get { return _capital_account_name; }
            // CheckString takes the value by ref, so it may replace it before it is stored. The
            // limit of 128 matches the width PackRowHeader declares for capital_account_name.
            set { CheckString(ref value, "capital_account_name", 128); _capital_account_name = value; }
        }

        /// <summary>
        /// 基金单元id
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        /// 资产单元id
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }

        /// <summary>
        /// 合约代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // The limit of 32 matches the report_code width in PackRowHeader, so a value accepted
            // here fits the declared column.
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 可卖保证金
        /// </summary>
        public double AvailableBalance
        {
            get { return _available_balance; }
            set { _available_balance = value; }
        }

        /// <summary>
        /// 期货占用保证金
        /// </summary>
        public double FuturesOccupyDeposit
        {
            get { return _futures_occupy_deposit; }
            set { _futures_occupy_deposit = value; }
        }

        /// <summary>
        /// 持仓类型
        /// </summary>
        public char PositionType
        {
            get { return _position_type; }
            set { _position_type = value; }
        }

        /// <summary>
        /// 投机/套保
        /// </summary>
        public char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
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
        /// 开仓成本
        /// </summary>
        public double OpenCost
        {
            get { return _open_cost; }
            set { _open_cost = value; }
        }

        /// <summary>
        /// 合约乘数
        /// </summary>
        public int Multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }

        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double FloatingProfit
        {
            get { return _floating_profit; }
            set { _floating_profit = value; }
        }

        /// <summary>
        /// Declares the column layout. Each AddField call here pairs with the AddValue at the same
        /// position in PackRow, so adding, removing or reordering a column means changing both
        /// methods, and the name list in UnpackRow too.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldInt("capital_account_id");
            pack.AddFieldStr("capital_account_name", 128);
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("report_code", 32);
            // The money columns all pass 18 and 2, while stock_amount passes 20 and 4. Changing a
            // pair changes the declared column format.
            pack.AddFieldDouble("available_balance", 18, 2);
            pack.AddFieldDouble("futures_occupy_deposit", 18, 2);
            // The two type codes are single chars, and their unset value is a space rather than a
            // null char.
            pack.AddFieldChar("position_type");
            pack.AddFieldChar("invest_type");
            pack.AddFieldDouble("stock_amount", 20, 4);
            pack.AddFieldDouble("open_cost", 18, 2);
            pack.AddFieldInt("multiple");
            pack.AddFieldDouble("floating_profit", 18, 2);
        }
        /// <summary>
        /// The overload of AddValue is picked by each field's C# type, so that type must keep
        /// agreeing with the column kind declared in the header (int, string, double or char).
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_capital_account_id);
            pack.AddValue(_capital_account_name);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_report_code);
            pack.AddValue(_available_balance);
            pack.AddValue(_futures_occupy_deposit);
            pack.AddValue(_position_type);
            pack.AddValue(_invest_type);
            pack.AddValue(_stock_amount);
            pack.AddValue(_open_cost);
            pack.AddValue(_multiple);
            pack.AddValue(_floating_profit);
        }
        /// <summary>
        /// Columns are read by name, so their order in the incoming row does not matter. The values
        /// go straight into the backing fields, so the CheckString calls in the setters do not run
        /// for unpacked strings.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _capital_account_id = unpack.GetInt("capital_account_id", 0);
            _capital_account_name = unpack.GetStr("capital_account_name", "");
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _report_code = unpack.GetStr("report_code", "");
            _available_balance = unpack.GetDouble("available_balance", 0);
            _futures_occupy_deposit = unpack.GetDouble("futures_occupy_deposit", 0);
            _position_type = unpack.GetChar("position_type", ' ');
            _invest_type = unpack.GetChar("invest_type", ' ');
            _stock_amount = unpack.GetDouble("stock_amount", 0);
            _open_cost = unpack.GetDouble("open_cost", 0);
            _multiple = unpack.GetInt("multiple", 0);
            _floating_profit = unpack.GetDouble("floating_profit", 0);
        }
    }
}
