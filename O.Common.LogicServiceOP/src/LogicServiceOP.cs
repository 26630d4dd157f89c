/*
 * Defines four row types, each derived from LSParamBase, that carry one record between C# objects
 * and T2 packer and unpacker calls. In each type, PackRowHeader declares typed columns under names
 * from FieldNames.Get, and PackRow then appends this object's values in that same column order.
 * UnpackRow reads the values back by column name, falling back to 0, 0.0, an empty string or a
 * space for each type. Several column keys recur across the types (0x4e in three of them, 0xaec
 * and 160 in two, 0x5118 and 0x50fe in both parameter types), so a key or width changed in one
 * class has matching uses in others.
 */
namespace O.Common.LogicServiceOP
{
    using System.Runtime.CompilerServices;
    using HSUCF.Communication;
    using O.Common.T2;

    /// <summary>
    /// Row of four columns: fund id, fund name, business date and net value.
    /// </summary>
    public class jy_oprofitexchange_assetqry : LSParamBase
    {
        /// <summary>
        /// Only _fund_name needs setting in the constructor; the int and double fields start at 0,
        /// the same values UnpackRow falls back to.
        /// </summary>
        private int _business_date;
        private int _fund_id;
        private string _fund_name;
        private double _net_value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oprofitexchange_assetqry()
        {
            // Starting at "" means PackRow never adds a null string, and a new row matches one
            // unpacked from a message that lacks the name column.
            this._fund_name = "";
        }

        /// <summary>
        /// Assumes PackRowHeader has already declared the columns: values are appended by position
        /// only, so the order here must stay fund id, name, date, net value, exactly as the header
        /// lists them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._fund_id);
            pack.AddValue(this._fund_name);
            pack.AddValue(this._business_date);
            pack.AddValue(this._net_value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the int, string, int, double columns whose order PackRow follows;
            // reordering one side without the other would put each value under the wrong column.
            pack.AddFieldInt(FieldNames.Get(0x4e));
            // The width 0x100 given here is the same one the FundName setter passes to
            // CheckString, and both must change together.
            pack.AddFieldStr(FieldNames.Get(160), 0x100);
            pack.AddFieldInt(FieldNames.Get(0xaec));
            // The double column goes through ExtendPackMethod rather than a packer method, with
            // 0x12 and 2 as its extra arguments.
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x16e), 0x12, 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Lookups are by name, so the order of these reads does not matter; a missing column
            // leaves the default, e.g. no 0xaec column gives BusinessDate 0.
            this._fund_id = unpack.GetInt(FieldNames.Get(0x4e), 0);
            this._fund_name = unpack.GetStr(FieldNames.Get(160), "");
            this._business_date = unpack.GetInt(FieldNames.Get(0xaec), 0);
            this._net_value = unpack.GetDouble(FieldNames.Get(0x16e), 0.0);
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
                this._business_date = value;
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

        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fund_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value goes to CheckString by reference with the column name and width from
                // PackRowHeader, so whatever CheckString leaves in value is what gets stored.
                this.CheckString(ref value, FieldNames.Get(160), 0x100);
                this._fund_name = value;
            }
        }

        public double NetValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._net_value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._net_value = value;
            }
        }
    }

    /// <summary>
    /// Row of eighteen columns for one deal record: identifiers, instrument text, two
    /// single-character flags, amounts and prices, rates and two fees.
    /// </summary>
    public class jy_oprofitexchange_dealqry : LSParamBase
    {
        private double _basic_rate;
        private int _business_date;
        private double _contract_interest_rate;
        private double _deal_amount;
        private double _deal_avg_price;
        private string _deal_no;
        private double _direct_exchange_price;
        private int _entrust_direction;
        private double _fee_commission;
        private double _fee_yh;
        private int _fund_id;
        private string _fund_name;
        private char _offset_flag;
        private char _owner_rate_type;
        private string _report_code;
        private int _serial_no;
        private string _stock_name;
        private string _trade_currency_no;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oprofitexchange_dealqry()
        {
            // Every string field starts at "" and both char fields at ' ', the same fallbacks
            // UnpackRow uses, so PackRow on a fresh object adds no nulls.
            this._fund_name = "";
            this._report_code = "";
            this._stock_name = "";
            this._offset_flag = ' ';
            this._trade_currency_no = "";
            this._owner_rate_type = ' ';
            this._deal_no = "";
        }

        /// <summary>
        /// The eighteen AddValue calls follow the column order of PackRowHeader one for one; adding
        /// or moving a field means editing both methods at the same position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._serial_no);
            pack.AddValue(this._business_date);
            pack.AddValue(this._fund_id);
            pack.AddValue(this._fund_name);
            pack.AddValue(this._report_code);
            pack.AddValue(this._stock_name);
            // The char fields go in as single characters, matching the two AddFieldChar columns in
            // the header.
            pack.AddValue(this._offset_flag);
            pack.AddValue(this._entrust_direction);
            pack.AddValue(this._deal_amount);
            pack.AddValue(this._deal_avg_price);
            pack.AddValue(this._trade_currency_no);
            pack.AddValue(this._direct_exchange_price);
            pack.AddValue(this._basic_rate);
            pack.AddValue(this._contract_interest_rate);
            pack.AddValue(this._owner_rate_type);
            pack.AddValue(this._fee_commission);
            pack.AddValue(this._fee_yh);
            pack.AddValue(this._deal_no);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Column layout: three ints, three strings, a char, an int, two doubles, a string,
            // three doubles, a char, two doubles and a final string.
            pack.AddFieldInt(FieldNames.Get(0x2d48));
            pack.AddFieldInt(FieldNames.Get(0xaec));
            pack.AddFieldInt(FieldNames.Get(0x4e));
            pack.AddFieldStr(FieldNames.Get(160), 0x100);
            pack.AddFieldStr(FieldNames.Get(0xce), 0x20);
            pack.AddFieldStr(FieldNames.Get(0xb6), 0x80);
            // AddFieldChar takes no width; the char is packed as one character.
            pack.AddFieldChar(FieldNames.Get(0x5072));
            pack.AddFieldInt(FieldNames.Get(0x2778));
            // The two extra arguments differ by column: 0x14 and 4 for the deal amount, 0x14 and
            // 12 for the average price and direct exchange price, 15 and 8 for both rates, and
            // 0x12 and 2 for both fees.
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x5b6), 0x14, 4);
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x279e), 0x14, 12);
            // Width 3 for the currency column matches the CheckString call in the TradeCurrencyNo
            // setter.
            pack.AddFieldStr(FieldNames.Get(0x1036), 3);
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x9f2), 0x14, 12);
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x12ea), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x508c), 15, 8);
            pack.AddFieldChar(FieldNames.Get(0x50bc));
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x3180), 0x12, 2);
            ExtendPackMethod.AddFieldDouble(pack, FieldNames.Get(0x31a0), 0x12, 2);
            // Width 0x40 here is the same one the DealNo setter passes to CheckString.
            pack.AddFieldStr(FieldNames.Get(0x3084), 0x40);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every read supplies a fallback of the field's type: 0 for ints, 0.0 for doubles, ""
            // for strings and ' ' for both chars.
            this._serial_no = unpack.GetInt(FieldNames.Get(0x2d48), 0);
            this._business_date = unpack.GetInt(FieldNames.Get(0xaec), 0);
            this._fund_id = unpack.GetInt(FieldNames.Get(0x4e), 0);
            this._fund_name = unpack.GetStr(FieldNames.Get(160), "");
            this._report_code = unpack.GetStr(FieldNames.Get(0xce), "");
            this._stock_name = unpack.GetStr(FieldNames.Get(0xb6), "");
            // A missing offset flag column yields ' ', the same value the constructor sets.
            this._offset_flag = unpack.GetChar(FieldNames.Get(0x5072), ' ');
            this._entrust_direction = unpack.GetInt(FieldNames.Get(0x2778), 0);
            this._deal_amount = unpack.GetDouble(FieldNames.Get(0x5b6), 0.0);
            this._deal_avg_price = unpack.GetDouble(FieldNames.Get(0x279e), 0.0);
            this._trade_currency_no = unpack.GetStr(FieldNames.Get(0x1036), "");
            this._direct_exchange_price = unpack.GetDouble(FieldNames.Get(0x9f2), 0.0);
            this._basic_rate = unpack.GetDouble(FieldNames.Get(0x12ea), 0.0);
            this._contract_interest_rate = unpack.GetDouble(FieldNames.Get(0x508c), 0.0);
            this._owner_rate_type = unpack.GetChar(FieldNames.Get(0x50bc), ' ');
            this._fee_commission = unpack.GetDouble(FieldNames.Get(0x3180), 0.0);
            this._fee_yh = unpack.GetDouble(FieldNames.Get(0x31a0), 0.0);
            this._deal_no = unpack.GetStr(FieldNames.Get(0x3084), "");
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
                this._business_date = value;
            }
        }

        public double ContractInterestRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._contract_interest_rate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._contract_interest_rate = value;
            }
        }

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

        public string DealNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deal_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // As with the other string setters, the name and width passed here repeat those
                // declared for this column in PackRowHeader.
                this.CheckString(ref value, FieldNames.Get(0x3084), 0x40);
                this._deal_no = value;
            }
        }

        public double DealAvgPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deal_avg_price;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deal_avg_price = value;
            }
        }

        public double DirectExchangePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._direct_exchange_price;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._direct_exchange_price = value;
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

        public double FeeCommission
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fee_commission;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._fee_commission = value;
            }
        }

        public double FeeYh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fee_yh;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._fee_yh = value;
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

        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fund_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Uses key 160 with width 0x100, the same pair as the fund name column in
                // jy_oprofitexchange_assetqry.
                this.CheckString(ref value, FieldNames.Get(160), 0x100);
                this._fund_name = value;
            }
        }

        public char OffsetFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._offset_flag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._offset_flag = value;
            }
        }

        public char OwnerRateType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._owner_rate_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._owner_rate_type = value;
            }
        }

        public double BasicRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._basic_rate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._basic_rate = value;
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
                // Report code width is 0x20 in both this call and the header.
                this.CheckString(ref value, FieldNames.Get(0xce), 0x20);
                this._report_code = value;
            }
        }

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

        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._stock_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stock name width 0x80 matches its AddFieldStr call.
                this.CheckString(ref value, FieldNames.Get(0xb6), 0x80);
                this._stock_name = value;
            }
        }

        public string TradeCurrencyNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._trade_currency_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only three characters are declared for the currency column, both here and in the
                // header.
                this.CheckString(ref value, FieldNames.Get(0x1036), 3);
                this._trade_currency_no = value;
            }
        }
    }

    /// <summary>
    /// Row of four columns pairing a fund id and a parameter id with the parameter's name and value
    /// text.
    /// </summary>
    public class jy_oprofitexchange_paramqry : LSParamBase
    {
        private int _fund_id;
        private int _optrparam_id;
        private string _optrparam_name;
        private string _param_value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oprofitexchange_paramqry()
        {
            // Both strings start at "" to match UnpackRow's fallback and keep PackRow from adding
            // nulls; the two int ids start at 0.
            this._optrparam_name = "";
            this._param_value = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Appends fund id, parameter id, name and value in the order PackRowHeader declares
            // them.
            pack.AddValue(this._fund_id);
            pack.AddValue(this._optrparam_id);
            pack.AddValue(this._optrparam_name);
            pack.AddValue(this._param_value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Key 0x4e is the same fund id column as in the other two query types.
            pack.AddFieldInt(FieldNames.Get(0x4e));
            pack.AddFieldInt(FieldNames.Get(0x5118));
            pack.AddFieldStr(FieldNames.Get(0x50de), 0x80);
            // The value column is declared with width 0xfa0, far wider than the 0x80 name column,
            // and jy_oprofitexchange_paramupd declares the same key with the same width.
            pack.AddFieldStr(FieldNames.Get(0x50fe), 0xfa0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads by column name; any missing column leaves 0 or "" in the matching field.
            this._fund_id = unpack.GetInt(FieldNames.Get(0x4e), 0);
            this._optrparam_id = unpack.GetInt(FieldNames.Get(0x5118), 0);
            this._optrparam_name = unpack.GetStr(FieldNames.Get(0x50de), "");
            this._param_value = unpack.GetStr(FieldNames.Get(0x50fe), "");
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

        public int OptrparamId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._optrparam_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._optrparam_id = value;
            }
        }

        public string OptrparamName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._optrparam_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Passes the name column's key and its 0x80 width, as in PackRowHeader.
                this.CheckString(ref value, FieldNames.Get(0x50de), 0x80);
                this._optrparam_name = value;
            }
        }

        public string ParamValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._param_value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same key and 0xfa0 width as the header and as jy_oprofitexchange_paramupd's
                // ParamValue setter.
                this.CheckString(ref value, FieldNames.Get(0x50fe), 0xfa0);
                this._param_value = value;
            }
        }
    }

    /// <summary>
    /// Row of three columns: an int taken from the 0x349a column, a parameter id and a value text,
    /// with the last two sharing keys and width with jy_oprofitexchange_paramqry.
    /// </summary>
    public class jy_oprofitexchange_paramupd : LSParamBase
    {
        private int _action_in;
        private int _optrparam_id;
        private string _param_value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oprofitexchange_paramupd()
        {
            // Only the string needs a starting value; both ints start at 0 like UnpackRow's
            // fallback.
            this._param_value = "";
        }

        /// <summary>
        /// Appends _action_in, parameter id and value in the order the header declares them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._action_in);
            pack.AddValue(this._optrparam_id);
            pack.AddValue(this._param_value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The 0x349a column appears only in this type; the next two columns reuse
            // jy_oprofitexchange_paramqry's keys, with width 0xfa0 on the value.
            pack.AddFieldInt(FieldNames.Get(0x349a));
            pack.AddFieldInt(FieldNames.Get(0x5118));
            pack.AddFieldStr(FieldNames.Get(0x50fe), 0xfa0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // A message without the 0x349a column gives ActionIn 0, the same as an unset field.
            this._action_in = unpack.GetInt(FieldNames.Get(0x349a), 0);
            this._optrparam_id = unpack.GetInt(FieldNames.Get(0x5118), 0);
            this._param_value = unpack.GetStr(FieldNames.Get(0x50fe), "");
        }

        public int ActionIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._action_in;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._action_in = value;
            }
        }

        public int OptrparamId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._optrparam_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._optrparam_id = value;
            }
        }

        public string ParamValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._param_value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 0xfa0 width here must stay equal to PackRowHeader's and to the one used in
                // jy_oprofitexchange_paramqry.
                this.CheckString(ref value, FieldNames.Get(0x50fe), 0xfa0);
                this._param_value = value;
            }
        }
    }
}
