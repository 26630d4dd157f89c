/*
 * Carries one row of external deal data through the LSParamBase pack and unpack framework. The row
 * holds fund and asset ids, stockholder, report code, stock name, direction, price, amount, deal
 * number, date, terminal, account and strategy text, and a batch number. Callers set the
 * properties, whose string setters pass each value through CheckString with the same field code
 * and width that the header declares. PackRowHeader then declares the fourteen columns, and
 * PackRow appends the values in that same column order. UnpackRow fills the fields back from an
 * unpacker by field code.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 接收外部成交数据接口
    /// </summary>
    public class jy_odeal_flow_import : LSParamBase
    {
        /// <summary>
        /// These backing fields are the single row state shared by the properties, PackRow and
        /// UnpackRow.
        /// </summary>
        private int _fund_id;
        private int _asset_id;
        private string _stockholder_id;
        private string _report_code;
        private string _stock_name;
        private string _out_entrust_direction;
        private double _deal_price;
        private double _deal_amount;
        private string _deal_no;
        private int _deal_date;
        private int _terminal_id;
        private string _account_str;
        private string _strategy_str;
        private int _batch_no;
        public int FundId { get { return _fund_id; } set { _fund_id = value; } }
        public int AssetId { get { return _asset_id; } set { _asset_id = value; } }
        /// <summary>
        /// Each string setter calls CheckString with the field code and width that PackRowHeader
        /// uses for that column, for example F12438 with width 20. The value is passed by ref, so
        /// CheckString may replace it before it is stored. Changing a width here means changing the
        /// matching AddFieldStr too.
        /// </summary>
        public string StockholderId { get { return _stockholder_id; } set { CheckString(ref value, "F12438", 20); _stockholder_id = value; } }
        public string ReportCode { get { return _report_code; } set { CheckString(ref value, "F206", 32); _report_code = value; } }
        public string StockName { get { return _stock_name; } set { CheckString(ref value, "F182", 128); _stock_name = value; } }
        public string OutEntrustDirection { get { return _out_entrust_direction; } set { CheckString(ref value, "F12872", 64); _out_entrust_direction = value; } }
        public double DealPrice { get { return _deal_price; } set { _deal_price = value; } }
        public double DealAmount { get { return _deal_amount; } set { _deal_amount = value; } }
        public string DealNo { get { return _deal_no; } set { CheckString(ref value, "F12420", 64); _deal_no = value; } }
        public int DealDate { get { return _deal_date; } set { _deal_date = value; } }
        public int TerminalId { get { return _terminal_id; } set { _terminal_id = value; } }
        public string AccountStr { get { return _account_str; } set { CheckString(ref value, "F12918", 128); _account_str = value; } }
        public string StrategyStr { get { return _strategy_str; } set { CheckString(ref value, "F12944", 128); _strategy_str = value; } }
        public int BatchNo { get { return _batch_no; } set { _batch_no = value; } }

        /// <summary>
        /// Declares the column names and types in a fixed order. PackRow supplies values by
        /// position only, since AddValue takes no field name, so any column added or moved here
        /// must move to the same position in PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("F78");
            pack.AddFieldInt("F96");
            pack.AddFieldStr("F12438", 20);
            pack.AddFieldStr("F206", 32);
            pack.AddFieldStr("F182", 128);
            pack.AddFieldStr("F12872", 64);
            // Price and amount are declared through the ExtendPackMethod helper rather than a
            // packer method. They are called with different last arguments, 12 and 4.
            ExtendPackMethod.AddFieldDouble(pack, "F12648", 20, 12);
            ExtendPackMethod.AddFieldDouble(pack, "F1462", 20, 4);
            pack.AddFieldStr("F12420", 64);
            pack.AddFieldInt("F12316");
            pack.AddFieldInt("F12972");
            pack.AddFieldStr("F12918", 128);
            pack.AddFieldStr("F12944", 128);
            pack.AddFieldInt("F12998");
        }
        /// <summary>
        /// Values must line up with the header by position. For example, the seventh AddValue,
        /// _deal_price, fills the seventh column, F12648.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_out_entrust_direction);
            pack.AddValue(_deal_price);
            pack.AddValue(_deal_amount);
            pack.AddValue(_deal_no);
            pack.AddValue(_deal_date);
            pack.AddValue(_terminal_id);
            pack.AddValue(_account_str);
            pack.AddValue(_strategy_str);
            pack.AddValue(_batch_no);
        }
        /// <summary>
        /// Reads each value by field code, so the order of these lines does not matter. A field the
        /// unpacker lacks falls back to 0, "" or 0.0. Fields are assigned directly, so unpacked
        /// strings bypass the CheckString done in the setters.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("F78", 0);
            _asset_id = unpack.GetInt("F96", 0);
            _stockholder_id = unpack.GetStr("F12438", "");
            _report_code = unpack.GetStr("F206", "");
            _stock_name = unpack.GetStr("F182", "");
            _out_entrust_direction = unpack.GetStr("F12872", "");
            _deal_price = unpack.GetDouble("F12648", 0.0);
            _deal_amount = unpack.GetDouble("F1462", 0.0);
            _deal_no = unpack.GetStr("F12420", "");
            _deal_date = unpack.GetInt("F12316", 0);
            _terminal_id = unpack.GetInt("F12972", 0);
            _account_str = unpack.GetStr("F12918", "");
            _strategy_str = unpack.GetStr("F12944", "");
            _batch_no = unpack.GetInt("F12998", 0);
        }

        /// <summary>
        /// String fields start as "", so a row packed without setting every property carries empty
        /// strings rather than null. The numeric fields are already 0 by language default.
        /// </summary>
        public jy_odeal_flow_import()
            : base()
        {
            this._stockholder_id = "";
            this._report_code = "";
            this._stock_name = "";
            this._out_entrust_direction = "";
            this._deal_no = "";
            this._account_str = "";
            this._strategy_str = "";
        }
    }
}
