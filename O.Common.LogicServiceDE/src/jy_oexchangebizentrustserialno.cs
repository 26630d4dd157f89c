/*
 * Carries one row of six values (an entrust serial number, an advise id, a cmborder type
 * character, a market number, a report code and a risk warning interactive character) and converts
 * it to and from T2 packets. PackRowHeader names and types the columns, PackRow appends the values
 * by position in that same order, and UnpackRow reads each one back by column name with a
 * fallback. A change to the field list must be made in all three methods.
 */
namespace O.Common.LogicServiceDE
{
    using HSUCF.Communication;
    using O.Common.LogicService;
    using System.Runtime.CompilerServices;

    public class jy_oexchangebizentrustserialno : LSParamBase
    {
        private int _entrust_serial_no;
        private int _advise_id;
        private char _cmborder_type;
        private int _market_no;
        private string _report_code;
        private char _risk_warning_interactive;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oexchangebizentrustserialno()
        {
            // Both chars start as a space and the report code as empty text, the same fallbacks
            // UnpackRow uses, so a fresh object matches one unpacked from a row without these
            // columns.
            this._cmborder_type = ' ';
            this._report_code = "";
            this._risk_warning_interactive = ' ';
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

        public int AdviseId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._advise_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._advise_id = value;
            }
        }

        public char CmborderType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._cmborder_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cmborder_type = value;
            }
        }

        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._market_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._market_no = value;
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
                // The limit 0x20 (32) equals the width of report_code in PackRowHeader, and the
                // value is passed by ref before it is stored, so the check can alter what is kept.
                base.CheckString(ref value, "report_code", 0x20);
                this._report_code = value;
            }
        }

        public char RiskWarningInteractive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._risk_warning_interactive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._risk_warning_interactive = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The position of each value must match its column in PackRowHeader. For example,
            // report_code is fifth in both, under a 32-wide string column.
            pack.AddValue(this._entrust_serial_no);
            pack.AddValue(this._advise_id);
            pack.AddValue(this._cmborder_type);
            pack.AddValue(this._market_no);
            pack.AddValue(this._report_code);
            pack.AddValue(this._risk_warning_interactive);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldInt("advise_id");
            pack.AddFieldChar("cmborder_type");
            pack.AddFieldInt("market_no");
            // This width and the one in the ReportCode setter must stay equal.
            pack.AddFieldStr("report_code", 0x20);
            pack.AddFieldChar("risk_warning_interactive");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Lookups are by name, so column order in the input is irrelevant. The report code is
            // written to the field directly, bypassing the setter's CheckString call.
            this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            this._advise_id = unpack.GetInt("advise_id", 0);
            this._cmborder_type = unpack.GetChar("cmborder_type", ' ');
            this._market_no = unpack.GetInt("market_no", 0);
            this._report_code = unpack.GetStr("report_code", "");
            this._risk_warning_interactive = unpack.GetChar("risk_warning_interactive", ' ');
        }
    }
}
