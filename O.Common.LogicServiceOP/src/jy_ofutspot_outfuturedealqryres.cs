/*
 * Holds one result row whose 24 columns are kept in private fields and exposed through properties,
 * and moves that row to and from a T2 packer. PackRowHeader declares the column layout. PackRow
 * must follow it with values in exactly the same order. UnpackRow fills the fields back from an
 * unpacker by column name. Each column's name comes from StringTable.Get with a fixed key, and the
 * same key is reused for that column in the header, in UnpackRow and in the string setters. The
 * constructor gives chars and strings the same defaults that UnpackRow falls back to.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using O.Common.T2;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Overrides the LSParamBase pack and unpack hooks, so the base class or its callers decide
    /// when the header, the rows and the unpacking run.
    /// </summary>
    public class jy_ofutspot_outfuturedealqryres : LSParamBase
    {
        /// <summary>
        /// The fields are declared in the column order used by PackRowHeader and PackRow, which
        /// makes it easy to check that the two methods stay aligned when a column is added or
        /// moved.
        /// </summary>
        private int _company_id;
        private int _deal_date;
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        /// <summary>
        /// The char fields start as ' ' in the constructor rather than the default '\0', matching
        /// the default UnpackRow passes for char columns.
        /// </summary>
        private char _invest_type;
        private int _center_id;
        private char _position_type;
        /// <summary>
        /// This is declared in the header as a string column with width 0x20 (32), and the
        /// ReportCode setter checks against the same width.
        /// </summary>
        private string _report_code;
        private int _entrust_direction;
        private int _deal_time;
        /// <summary>
        /// The three doubles are declared through ExtendPackMethod.AddFieldDouble, each with its
        /// own pair of numbers rather than a bare type.
        /// </summary>
        private double _deal_amount;
        private double _deal_price;
        private double _deal_balance;
        private int _realdeal_serial_no;
        private int _operator_no;
        private int _ins_id;
        private int _ins_stock_id;
        private int _index_daily_modify;
        private char _rollback_status;
        private string _remark;
        /// <summary>
        /// The error number and text are ordinary columns of the row here, packed and unpacked like
        /// any other field.
        /// </summary>
        private int _error_no;
        private string _error_info;
        private string _position_str;

        /// <summary>
        /// Declares the 24 columns in order, each with a name and a type, before any row is
        /// written. Int and char columns take only a name. String columns also take a width, and
        /// doubles take two extra numbers. The positional AddValue calls in PackRow depend on this
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(StringTable.Get(0x36));
            pack.AddFieldInt(StringTable.Get(0x301c));
            pack.AddFieldInt(StringTable.Get(0x4e));
            pack.AddFieldInt(StringTable.Get(0x60));
            pack.AddFieldInt(StringTable.Get(0x2e96));
            pack.AddFieldChar(StringTable.Get(0x1834));
            pack.AddFieldInt(StringTable.Get(0x397e));
            pack.AddFieldChar(StringTable.Get(0x1146));
            pack.AddFieldStr(StringTable.Get(0xce), 0x20);
            pack.AddFieldInt(StringTable.Get(0x2778));
            pack.AddFieldInt(StringTable.Get(0x3152));
            // The three doubles use (20, 4), (20, 12) and (0x12 = 18, 2) in turn, so the deal
            // price column is set up with the largest second number.
            ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(0x5b6), 20, 4);
            ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(0x3168), 20, 12);
            ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(0x630), 0x12, 2);
            pack.AddFieldInt(StringTable.Get(0x2fda));
            pack.AddFieldInt(StringTable.Get(0x143e));
            pack.AddFieldInt(StringTable.Get(0x39a8));
            pack.AddFieldInt(StringTable.Get(0x39b8));
            pack.AddFieldInt(StringTable.Get(0x39d4));
            pack.AddFieldChar(StringTable.Get(0x39fc));
            // The widths given here (0x20, 0x100, 0x400, 0x80) are the same limits that the
            // matching property setters pass to CheckString.
            pack.AddFieldStr(StringTable.Get(0xa88), 0x100);
            pack.AddFieldInt(StringTable.Get(0x3234));
            pack.AddFieldStr(StringTable.Get(0x3126), 0x400);
            pack.AddFieldStr(StringTable.Get(0x3392), 0x80);
        }

        /// <summary>
        /// Writes one row's values with untagged AddValue calls. The packer can only place each
        /// value by its position, so this order must match PackRowHeader one for one. Swapping two
        /// lines would shift values into the wrong columns, or give a column a value of another
        /// type, such as a char into an int column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._company_id);
            pack.AddValue(this._deal_date);
            pack.AddValue(this._fund_id);
            pack.AddValue(this._asset_id);
            pack.AddValue(this._combi_id);
            // The C# field type picks the AddValue overload at compile time, so changing a field's
            // type changes what is written without any change to this line.
            pack.AddValue(this._invest_type);
            pack.AddValue(this._center_id);
            pack.AddValue(this._position_type);
            pack.AddValue(this._report_code);
            pack.AddValue(this._entrust_direction);
            pack.AddValue(this._deal_time);
            pack.AddValue(this._deal_amount);
            pack.AddValue(this._deal_price);
            pack.AddValue(this._deal_balance);
            pack.AddValue(this._realdeal_serial_no);
            pack.AddValue(this._operator_no);
            pack.AddValue(this._ins_id);
            pack.AddValue(this._ins_stock_id);
            pack.AddValue(this._index_daily_modify);
            pack.AddValue(this._rollback_status);
            pack.AddValue(this._remark);
            pack.AddValue(this._error_no);
            pack.AddValue(this._error_info);
            pack.AddValue(this._position_str);
        }

        /// <summary>
        /// Rebuilds the row by looking up each column by name and assigning the private fields
        /// directly. Because the property setters are bypassed, the CheckString calls in the string
        /// setters are not run on unpacked values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Int columns fall back to 0 here, which is also the value a new instance has, since
            // the constructor leaves ints untouched.
            this._company_id = unpack.GetInt(StringTable.Get(0x36), 0);
            this._deal_date = unpack.GetInt(StringTable.Get(0x301c), 0);
            this._fund_id = unpack.GetInt(StringTable.Get(0x4e), 0);
            this._asset_id = unpack.GetInt(StringTable.Get(0x60), 0);
            this._combi_id = unpack.GetInt(StringTable.Get(0x2e96), 0);
            // Char columns use ' ' as their default, the same value the constructor assigns to
            // _invest_type, _position_type and _rollback_status.
            this._invest_type = unpack.GetChar(StringTable.Get(0x1834), ' ');
            this._center_id = unpack.GetInt(StringTable.Get(0x397e), 0);
            this._position_type = unpack.GetChar(StringTable.Get(0x1146), ' ');
            // String columns default to "" rather than null, matching the constructor, so the
            // string fields start out non-null on both paths.
            this._report_code = unpack.GetStr(StringTable.Get(0xce), "");
            this._entrust_direction = unpack.GetInt(StringTable.Get(0x2778), 0);
            this._deal_time = unpack.GetInt(StringTable.Get(0x3152), 0);
            // Doubles default to 0.0. For example, a row without the deal price column leaves
            // DealPrice at 0.0, just as on a freshly constructed instance.
            this._deal_amount = unpack.GetDouble(StringTable.Get(0x5b6), 0.0);
            this._deal_price = unpack.GetDouble(StringTable.Get(0x3168), 0.0);
            this._deal_balance = unpack.GetDouble(StringTable.Get(0x630), 0.0);
            this._realdeal_serial_no = unpack.GetInt(StringTable.Get(0x2fda), 0);
            this._operator_no = unpack.GetInt(StringTable.Get(0x143e), 0);
            this._ins_id = unpack.GetInt(StringTable.Get(0x39a8), 0);
            this._ins_stock_id = unpack.GetInt(StringTable.Get(0x39b8), 0);
            this._index_daily_modify = unpack.GetInt(StringTable.Get(0x39d4), 0);
            this._rollback_status = unpack.GetChar(StringTable.Get(0x39fc), ' ');
            this._remark = unpack.GetStr(StringTable.Get(0xa88), "");
            this._error_no = unpack.GetInt(StringTable.Get(0x3234), 0);
            this._error_info = unpack.GetStr(StringTable.Get(0x3126), "");
            this._position_str = unpack.GetStr(StringTable.Get(0x3392), "");
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._asset_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._asset_id = value;
            }
        }

        public int CenterId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._center_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._center_id = value;
            }
        }

        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._combi_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._combi_id = value;
            }
        }

        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._company_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._company_id = value;
            }
        }

        /// <summary>
        /// The numeric and char properties store the value as given without any check. Only the
        /// four string setters validate anything.
        /// </summary>
        public double DealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deal_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deal_amount = value;
            }
        }

        public double DealBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deal_balance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deal_balance = value;
            }
        }

        public int DealDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deal_date;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deal_date = value;
            }
        }

        public double DealPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deal_price;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deal_price = value;
            }
        }

        public int DealTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deal_time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deal_time = value;
            }
        }

        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._entrust_direction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._entrust_direction = value;
            }
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._error_no = value;
            }
        }

        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._fund_id = value;
            }
        }

        public int IndexDailyModify
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._index_daily_modify;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._index_daily_modify = value;
            }
        }

        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_id = value;
            }
        }

        public int InsStockId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_stock_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_stock_id = value;
            }
        }

        /// <summary>
        /// The value is packed as a char column, so only a single character per row can be stored.
        /// </summary>
        public char InvestType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._invest_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._invest_type = value;
            }
        }

        public int OperatorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._operator_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._operator_no = value;
            }
        }

        public char PositionType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._position_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._position_type = value;
            }
        }

        public string PositionStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._position_str;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString takes the value by ref, so the stored value may be the one
                // CheckString left, not necessarily what the caller passed. It is checked against
                // 0x80 (128) under the same column key the header uses.
                base.CheckString(ref value, StringTable.Get(0x3392), 0x80);
                this._position_str = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This uses the largest limit in the row, 0x400 (1024), under the same key and
                // width that PackRowHeader declares for this column.
                base.CheckString(ref value, StringTable.Get(0x3126), 0x400);
                this._error_info = value;
            }
        }

        public int RealdealSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._realdeal_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._realdeal_serial_no = value;
            }
        }

        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This is checked against 0x100 (256), matching the remark column's width in
                // PackRowHeader. A change to the width in one place would need the same change in
                // the other.
                base.CheckString(ref value, StringTable.Get(0xa88), 0x100);
                this._remark = value;
            }
        }

        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._report_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This uses the smallest string limit, 0x20 (32), the same value as in
                // PackRowHeader. The check happens before assignment, so the field only gets the
                // value that CheckString returns.
                base.CheckString(ref value, StringTable.Get(0xce), 0x20);
                this._report_code = value;
            }
        }

        /// <summary>
        /// Like the other chars, this starts as ' ' and is packed through the char column declared
        /// in the header.
        /// </summary>
        public char RollbackStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rollback_status;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._rollback_status = value;
            }
        }

        /// <summary>
        /// Sets the non-numeric fields so that a new instance holds the same values UnpackRow uses
        /// as defaults. A row packed straight after construction therefore writes ' ' and ""
        /// instead of '\0' or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ofutspot_outfuturedealqryres()
        {
            this._invest_type = ' ';
            this._position_type = ' ';
            // Starting strings at "" keeps PackRow from being handed null for any string column
            // unless a setter later assigns one.
            this._report_code = "";
            this._rollback_status = ' ';
            this._remark = "";
            this._error_info = "";
            this._position_str = "";
        }
    }
}
