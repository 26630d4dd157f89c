/*
 * Holds one row of order parameters and converts it to and from the T2 packer format through the
 * LSParamBase overrides. Callers fill the row through the properties, and the string setters run
 * the base-class CheckString with the same widths that PackRowHeader declares. PackRowHeader
 * declares 21 typed columns, and PackRow adds the 21 field values in matching positions. UnpackRow
 * refills every field from a result set by column name. The constructor and UnpackRow use the same
 * defaults, so a new object holds the same values as one read from a row that lacks every column.
 */
using System.Runtime.CompilerServices;

using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// jy_oexchangebizfuoptionarbientrust
    /// </summary>
    public class jy_oexchangebizfuoptionarbientrust : LSParamBase
    {
        #region 字段
        /// <summary>
        /// The int and double fields get no explicit start value and rely on the C# default of 0.
        /// The constructor only sets the string and char fields.
        /// </summary>
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _market_no;
        /// <summary>
        /// The string fields start as "" from the constructor. Their widths (32, 32, 20, 20, 256
        /// and 512) appear in the setters and again in PackRowHeader, so keep both places in step
        /// when a width changes.
        /// </summary>
        private string _report_code;
        private string _report_code2;
        private int _entrust_direction;
        /// <summary>
        /// The char fields start as a space, set by the constructor, which is also the fallback
        /// UnpackRow uses for them.
        /// </summary>
        private char _invest_type;
        private char _entrust_launch_type;
        private char _entrust_price_type;
        /// <summary>
        /// The price and amount are plain doubles, so any rounding to the decimal places declared
        /// in PackRowHeader happens outside this class.
        /// </summary>
        private double _entrust_price;
        private double _entrust_amount;
        private string _stockholder_id;
        private string _trade_seat;
        private char _risk_warning_interactive;
        private int _batch_serial_no;
        private int _external_ordid;
        private string _third_remark;
        private string _inner_remark;
        private char _cmborder_type;
        private char _special_flag;
        #endregion

        #region 属性
        /// <summary>
        /// The numeric and char properties store whatever value they are given, with no check.
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _combi_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _combi_id = value; }
        }

        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value; }
        }

        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            // CheckString takes the value by ref, so the field stores whatever the check leaves in
            // value, which may differ from the caller's argument. The limit of 32 matches the
            // report_code column in PackRowHeader.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "report_code", 32);_report_code = value; }
        }

        public string ReportCode2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code2; }
            // Uses the same 32 limit as ReportCode, matching the report_code2 column width.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "report_code2", 32);_report_code2 = value; }
        }

        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_direction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_direction = value; }
        }

        public char InvestType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _invest_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _invest_type = value; }
        }

        public char EntrustLaunchType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_launch_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_launch_type = value; }
        }

        public char EntrustPriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_price_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_price_type = value; }
        }

        public double EntrustPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_price = value; }
        }

        public double EntrustAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_amount = value; }
        }

        public string StockholderId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stockholder_id; }
            // The limit of 20 matches the stockholder_id column width. TradeSeat below uses the
            // same width.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "stockholder_id", 20);_stockholder_id = value; }
        }

        public string TradeSeat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trade_seat; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "trade_seat", 20);_trade_seat = value; }
        }

        public char RiskWarningInteractive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_warning_interactive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_warning_interactive = value; }
        }

        public int BatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_serial_no = value; }
        }

        public int ExternalOrdid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _external_ordid; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _external_ordid = value; }
        }

        public string ThirdRemark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _third_remark; }
            // The limit of 256 matches the third_remark column width in PackRowHeader.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "third_remark", 256);_third_remark = value; }
        }

        public string InnerRemark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _inner_remark; }
            // The limit of 512 is the widest string in the row and matches the inner_remark
            // column.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "inner_remark", 512);_inner_remark = value; }
        }

        public char CmborderType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cmborder_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _cmborder_type = value; }
        }

        public char SpecialFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _special_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _special_flag = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Declares the column layout: each column's name, its type (int, string, char or double)
        /// and, for strings and doubles, its size arguments. The names match the keys UnpackRow
        /// reads, so renaming a column here without renaming it there stops that value from being
        /// read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("report_code2", 32);
            pack.AddFieldInt("entrust_direction");
            pack.AddFieldChar("invest_type");
            pack.AddFieldChar("entrust_launch_type");
            pack.AddFieldChar("entrust_price_type");
            // Both doubles pass 20 as the first size argument. They differ in the second, 12 for
            // the price and 4 for the amount.
            pack.AddFieldDouble("entrust_price", 20, 12);
            pack.AddFieldDouble("entrust_amount", 20, 4);
            pack.AddFieldStr("stockholder_id", 20);
            pack.AddFieldStr("trade_seat", 20);
            pack.AddFieldChar("risk_warning_interactive");
            pack.AddFieldInt("batch_serial_no");
            pack.AddFieldInt("external_ordid");
            pack.AddFieldStr("third_remark", 256);
            pack.AddFieldStr("inner_remark", 512);
            pack.AddFieldChar("cmborder_type");
            pack.AddFieldChar("special_flag");
        }

        /// <summary>
        /// Adds the current field values without column names, so each value lands in the column at
        /// the same position in PackRowHeader. Inserting, removing or reordering a line here
        /// without the same change there shifts every later value into the wrong column. For
        /// example, swapping the price and amount lines would send the amount under entrust_price.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_report_code2);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_invest_type);
            pack.AddValue(_entrust_launch_type);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_trade_seat);
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(_batch_serial_no);
            pack.AddValue(_external_ordid);
            pack.AddValue(_third_remark);
            pack.AddValue(_inner_remark);
            pack.AddValue(_cmborder_type);
            pack.AddValue(_special_flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The unpacker is read through its IT2ResultSet view, which provides the typed getters
            // used below.
            IT2ResultSet rs = unpack;
            // Each getter takes a column name and a fallback: 0 for ints, "" for strings, a space
            // for chars and 0d for doubles. Every fallback equals the start value the constructor
            // gives that field. Because lookup is by name, the order of the incoming columns does
            // not matter.
            _fund_id = rs.GetInt("fund_id", 0);
            _asset_id = rs.GetInt("asset_id", 0);
            _combi_id = rs.GetInt("combi_id", 0);
            _market_no = rs.GetInt("market_no", 0);
            // Strings are written straight into the fields, not through the properties, so
            // CheckString does not run on unpacked values.
            _report_code = rs.GetStr("report_code", "");
            _report_code2 = rs.GetStr("report_code2", "");
            _entrust_direction = rs.GetInt("entrust_direction", 0);
            _invest_type = rs.GetChar("invest_type", ' ');
            _entrust_launch_type = rs.GetChar("entrust_launch_type", ' ');
            _entrust_price_type = rs.GetChar("entrust_price_type", ' ');
            _entrust_price = rs.GetDouble("entrust_price", 0d);
            _entrust_amount = rs.GetDouble("entrust_amount", 0d);
            _stockholder_id = rs.GetStr("stockholder_id", "");
            _trade_seat = rs.GetStr("trade_seat", "");
            _risk_warning_interactive = rs.GetChar("risk_warning_interactive", ' ');
            _batch_serial_no = rs.GetInt("batch_serial_no", 0);
            _external_ordid = rs.GetInt("external_ordid", 0);
            _third_remark = rs.GetStr("third_remark", "");
            _inner_remark = rs.GetStr("inner_remark", "");
            _cmborder_type = rs.GetChar("cmborder_type", ' ');
            _special_flag = rs.GetChar("special_flag", ' ');
        }
        #endregion

        #region 构造器
        /// <summary>
        /// Gives every string field "" and every char field a space, while ints and doubles keep 0.
        /// PackRow therefore has a defined value for each of the 21 columns even when a caller sets
        /// only a few properties. These starts also bypass the setters, so CheckString never sees
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oexchangebizfuoptionarbientrust() {
            _report_code = "";
            _report_code2 = "";
            _invest_type = ' ';
            _entrust_launch_type = ' ';
            _entrust_price_type = ' ';
            _stockholder_id = "";
            _trade_seat = "";
            _risk_warning_interactive = ' ';
            _third_remark = "";
            _inner_remark = "";
            _cmborder_type = ' ';
            _special_flag = ' ';
        }
        #endregion
    }
}
