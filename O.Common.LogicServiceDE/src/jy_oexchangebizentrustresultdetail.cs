/*
 * Carries one row of twelve values (several serial numbers, a risk warning flag, an entrusted
 * amount, an error number with its text and path, and a batch number) and moves it to and from T2
 * packets through the three row hooks of LSParamBase. PackRowHeader declares each column's name,
 * type and width. PackRow appends the values by position, so it must list them in exactly the
 * header's order. UnpackRow fills the fields back by column name, passing a fallback for each.
 * Adding, removing or reordering a field therefore means changing all three methods together, plus
 * the string width wherever a setter checks it.
 */
namespace O.Common.LogicServiceDE
{
    using HSUCF.Communication;
    using O.Common.LogicService;
    using O.Common.T2;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Each instance holds the values of one row only: PackRow appends a single set of values and
    /// UnpackRow overwrites every field from the current row.
    /// </summary>
    public class jy_oexchangebizentrustresultdetail : LSParamBase
    {
        /// <summary>
        /// The int and double fields have no initializer, so they start at 0, which is the same
        /// fallback UnpackRow passes for them.
        /// </summary>
        private int _risk_serial_no;
        private int _external_ordid;
        private int _batch_serial_no;
        private int _entrust_serial_no;
        private int _report_serial_no;
        private char _risk_warning_flag;
        private double _entrust_amount;
        private int _request_order;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private int _batch_no;

        /// <summary>
        /// The constructor gives the char field a space and the strings an empty text, matching
        /// UnpackRow's fallbacks, so a new object and one unpacked from a row lacking these columns
        /// hold the same values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oexchangebizentrustresultdetail()
        {
            this._risk_warning_flag = ' ';
            this._error_info = "";
            this._error_pathinfo = "";
        }

        public int RiskSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._risk_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._risk_serial_no = value;
            }
        }

        public int ExternalOrdid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._external_ordid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._external_ordid = value;
            }
        }

        public int BatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._batch_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._batch_serial_no = value;
            }
        }

        public int EntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._entrust_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._entrust_serial_no = value;
            }
        }

        public int ReportSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._report_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._report_serial_no = value;
            }
        }

        public char RiskWarningFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._risk_warning_flag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._risk_warning_flag = value;
            }
        }

        /// <summary>
        /// The header declares this double column with the arguments 20 and 4, so the value travels
        /// under that declared shape rather than as a raw double.
        /// </summary>
        public double EntrustAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._entrust_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._entrust_amount = value;
            }
        }

        public int RequestOrder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._request_order;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._request_order = value;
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
                // The column name and the limit 0x400 (1024) go to CheckString before the
                // assignment, and the value is passed by ref, so what is stored can differ from
                // what the caller passed. The limit equals the width PackRowHeader declares for
                // error_info, so change both together.
                base.CheckString(ref value, "error_info", 0x400);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_pathinfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same check as ErrorInfo, but with the limit 0xfa0 (4000), which must stay equal
                // to the error_pathinfo width in PackRowHeader.
                base.CheckString(ref value, "error_pathinfo", 0xfa0);
                this._error_pathinfo = value;
            }
        }

        public int BatchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._batch_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._batch_no = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values carry no names here, only positions. For example, risk_warning_flag is sixth
            // both here and in PackRowHeader, and swapping two lines in just one method would put
            // each value under the other's column.
            pack.AddValue(this._risk_serial_no);
            pack.AddValue(this._external_ordid);
            pack.AddValue(this._batch_serial_no);
            pack.AddValue(this._entrust_serial_no);
            pack.AddValue(this._report_serial_no);
            // The char goes in as a char value to fill the column that PackRowHeader declares with
            // AddFieldChar.
            pack.AddValue(this._risk_warning_flag);
            pack.AddValue(this._entrust_amount);
            pack.AddValue(this._request_order);
            pack.AddValue(this._error_no);
            pack.AddValue(this._error_info);
            pack.AddValue(this._error_pathinfo);
            pack.AddValue(this._batch_no);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the twelve columns, in the order PackRow fills them, with a type per column
            // that must match the kind of value PackRow adds at that position.
            pack.AddFieldInt("risk_serial_no");
            pack.AddFieldInt("external_ordid");
            pack.AddFieldInt("batch_serial_no");
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldInt("report_serial_no");
            pack.AddFieldChar("risk_warning_flag");
            pack.AddFieldDouble("entrust_amount", 20, 4);
            pack.AddFieldInt("request_order");
            pack.AddFieldInt("error_no");
            // These widths (1024 and 4000) mirror the limits in the ErrorInfo and ErrorPathinfo
            // setters.
            pack.AddFieldStr("error_info", 0x400);
            pack.AddFieldStr("error_pathinfo", 0xfa0);
            pack.AddFieldInt("batch_no");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every column is looked up by name, so the order of columns in the incoming row does
            // not matter here, unlike in PackRow.
            this._risk_serial_no = unpack.GetInt("risk_serial_no", 0);
            this._external_ordid = unpack.GetInt("external_ordid", 0);
            this._batch_serial_no = unpack.GetInt("batch_serial_no", 0);
            this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            this._report_serial_no = unpack.GetInt("report_serial_no", 0);
            this._risk_warning_flag = unpack.GetChar("risk_warning_flag", ' ');
            this._entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
            this._request_order = unpack.GetInt("request_order", 0);
            this._error_no = unpack.GetInt("error_no", 0);
            // The strings are assigned straight to the fields, not through the setters, so
            // CheckString does not run on received text. The "" fallback matches the constructor's
            // start value.
            this._error_info = unpack.GetStr("error_info", "");
            this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
            this._batch_no = unpack.GetInt("batch_no", 0);
        }
    }
}
