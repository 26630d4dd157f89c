/*
 * Represents one record of fourteen columns: serial number, company, fund, date, business number
 * and name, cash change direction, an amount, market, report code, operator number and name, a
 * last update time held as text, and a remark. The three row methods share one column list.
 * PackRowHeader declares it, PackRow appends the field values in the same positional order, and
 * UnpackRow reads each field back by column name. Each string setter runs CheckString on the
 * incoming value with the width declared for its column, while UnpackRow assigns fields directly.
 * The constructor starts all five strings as empty.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class jy_assetmgr_tradecalendarqryrecord : LSParamBase
    {
        /// <summary>
        /// PackRow and UnpackRow work on these private fields; the properties only wrap them.
        /// </summary>
        private int _serial_no;
        private int _company_id;
        private int _fund_id;
        private int _business_date;
        private int _busin_no;
        private string _busin_name;
        private int _cash_change_direction;
        private double _occur_balance;
        private int _market_no;
        private string _report_code;
        private int _operator_no;
        private string _operator_name;
        private string _last_update_time;
        private string _remark;
        public int SerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._serial_no = value;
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

        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._business_date;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The date is stored and packed as a plain int; this class does no date
                // conversion.
                this._business_date = value;
            }
        }

        public int BusinNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._busin_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._busin_no = value;
            }
        }

        public string BusinName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._busin_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Width 128 matches the c128_businname declaration in PackRowHeader, so change
                // both together.
                CheckString(ref value, "c128_businname", 128);
                this._busin_name = value;
            }
        }

        public int CashChangeDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._cash_change_direction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cash_change_direction = value;
            }
        }

        public double OccurBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._occur_balance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // No rounding happens here; the double is packed as is into the column declared
                // with 18 and 2.
                this._occur_balance = value;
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
                // Width 32 matches c32_reportcode in PackRowHeader.
                CheckString(ref value, "c32_reportcode", 32);
                this._report_code = value;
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

        public string OperatorName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._operator_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "c128_operatorname", 128);
                this._operator_name = value;
            }
        }

        public string LastUpdateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._last_update_time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The time is kept as text in the narrowest column of this record, width 20.
                // CheckString gets the value by ref and may replace it before it is stored.
                CheckString(ref value, "c20_lastupdatetime", 20);
                this._last_update_time = value;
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
                // Width 256 is the widest column in this record.
                CheckString(ref value, "c256_remark", 256);
                this._remark = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Fourteen columns are declared in a fixed order. PackRow relies on this order because
            // AddValue carries no column name, so inserting a column here means inserting its
            // value at the same position there.
            pack.AddFieldInt("i4_serialno");
            pack.AddFieldInt("i4_companyid");
            pack.AddFieldInt("i4_fundid");
            pack.AddFieldInt("i4_businessdate");
            pack.AddFieldInt("i4_businno");
            pack.AddFieldStr("c128_businname", 128);
            pack.AddFieldInt("i4_cashchangedirection");
            // The 18 and 2 passed here are the same pair that appears in the column name. That
            // name must stay identical to the one GetDouble uses in UnpackRow.
            pack.AddFieldDouble("n18_2_occurbalance", 18, 2);
            pack.AddFieldInt("i4_marketno");
            pack.AddFieldStr("c32_reportcode", 32);
            pack.AddFieldInt("i4_operatorno");
            pack.AddFieldStr("c128_operatorname", 128);
            pack.AddFieldStr("c20_lastupdatetime", 20);
            pack.AddFieldStr("c256_remark", 256);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The order mirrors PackRowHeader one for one. For example, the double at the eighth
            // position fills n18_2_occurbalance only because that column is also eighth there.
            pack.AddValue(this._serial_no);
            pack.AddValue(this._company_id);
            pack.AddValue(this._fund_id);
            pack.AddValue(this._business_date);
            pack.AddValue(this._busin_no);
            pack.AddValue(this._busin_name);
            pack.AddValue(this._cash_change_direction);
            pack.AddValue(this._occur_balance);
            pack.AddValue(this._market_no);
            pack.AddValue(this._report_code);
            pack.AddValue(this._operator_no);
            pack.AddValue(this._operator_name);
            pack.AddValue(this._last_update_time);
            pack.AddValue(this._remark);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Lookups are by name, so this order does not depend on the header. Each second
            // argument (0, 0.0 or empty) equals the value a fresh record holds for that field.
            this._serial_no = unpack.GetInt("i4_serialno", 0);
            this._company_id = unpack.GetInt("i4_companyid", 0);
            this._fund_id = unpack.GetInt("i4_fundid", 0);
            this._business_date = unpack.GetInt("i4_businessdate", 0);
            this._busin_no = unpack.GetInt("i4_businno", 0);
            this._busin_name = unpack.GetStr("c128_businname", "");
            this._cash_change_direction = unpack.GetInt("i4_cashchangedirection", 0);
            this._occur_balance = unpack.GetDouble("n18_2_occurbalance", 0.0);
            this._market_no = unpack.GetInt("i4_marketno", 0);
            this._report_code = unpack.GetStr("c32_reportcode", "");
            this._operator_no = unpack.GetInt("i4_operatorno", 0);
            this._operator_name = unpack.GetStr("c128_operatorname", "");
            this._last_update_time = unpack.GetStr("c20_lastupdatetime", "");
            this._remark = unpack.GetStr("c256_remark", "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_assetmgr_tradecalendarqryrecord()
        {
            // Only the five string fields are set, because the int and double fields already start
            // at 0. A fresh record therefore packs empty text and zeros.
            _busin_name = "";
            _report_code = "";
            _operator_name = "";
            _last_update_time = "";
            _remark = "";
        }
    }
}
