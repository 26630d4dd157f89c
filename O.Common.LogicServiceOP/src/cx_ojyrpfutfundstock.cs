/*
 * Carries one row of sixteen fields (one int, four strings and eleven doubles) and converts it to
 * and from the T2 packer. PackRowHeader declares the columns, PackRow must then add the values in
 * that same order, and UnpackRow restores them by field name. The four string setters pass values
 * through CheckString with the widths the header gives, while the int and double setters store
 * values as given. The constructor sets the four strings to "" so that a new instance packs empty
 * text instead of null.
 */
#pragma warning disable 1591

namespace O.Common.LogicServiceOP
{
    using System.Runtime.CompilerServices;
    using HSUCF.Communication;
    using O.Common.T2;
    
    using FieldNames = O.C.PublicJC.CtytR3OmPcJHXksfxo0;
    using RuntimeContext = O.Common.GlobalContext.cJxwT5Abi5ieaPFhYb;


    /// <summary>
    /// Every field name is looked up through FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA by a numeric
    /// key. The same key for a field appears in the header, in UnpackRow and, for strings, in the
    /// setter, so all of these uses must change together.
    /// </summary>
    public class cx_ojyrpfutfundstock : LSParamBase
    {
        
        /// <summary>
        /// Declares sixteen columns in the exact order PackRow writes them. The double settings
        /// differ by field: _stock_amount uses 20, 4; the four price fields use 20, 12;
        /// _asset_proportion uses 15, 8; and the other five doubles use 18, 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(78));
            pack.AddFieldStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
            pack.AddFieldStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 20, 4);
            // _avg_price, _settle_price, _last_price and _business_price are all declared with 20,
            // 12, a much higher second number than the 18, 2 columns.
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2220), 20, 12);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5586), 20, 12);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2300), 18, 2);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5138), 18, 2);
            // _asset_proportion is the only column declared with 15, 8.
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5614), 15, 8);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2334), 18, 2);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5650), 18, 2);
            // These two strings sit among the doubles, not next to the first two strings. They
            // hold positions twelve and thirteen, and PackRow must add them at the same positions.
            pack.AddFieldStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5552), 128);
            pack.AddFieldStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2180), 32);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(758), 20, 12);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5698), 20, 12);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5730), 18, 2);
        }

        
        /// <summary>
        /// Values are matched to columns only by position, so this sequence must follow
        /// PackRowHeader line for line. A mismatch would put a value under a column of a different
        /// type or meaning, and this class has no check that would catch it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_stock_amount);
            pack.AddValue(_avg_price);
            pack.AddValue(_settle_price);
            pack.AddValue(_floating_profit);
            pack.AddValue(_futures_market_value);
            pack.AddValue(_asset_proportion);
            pack.AddValue(_futures_used_margin);
            pack.AddValue(_futures_occupy_deposit);
            // These two string values come after the eleventh value and before the last three
            // doubles, in line with positions twelve and thirteen in the header.
            pack.AddValue(_invest_typename);
            pack.AddValue(_position_type_name);
            pack.AddValue(_last_price);
            pack.AddValue(_business_price);
            pack.AddValue(_end_floating_profit);
        }

        
        /// <summary>
        /// Each field is read by name, so a column missing from the incoming row leaves the default
        /// passed here, "" or 0. All sixteen fields are assigned, so nothing from an earlier state
        /// survives this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(78), 0);
            _report_code = unpack.GetStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), "");
            _stock_name = unpack.GetStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), "");
            _stock_amount = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 0);
            _avg_price = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2220), 0);
            _settle_price = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5586), 0);
            _floating_profit = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2300), 0);
            _futures_market_value = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5138), 0);
            _asset_proportion = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5614), 0);
            _futures_used_margin = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2334), 0);
            _futures_occupy_deposit = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5650), 0);
            _invest_typename = unpack.GetStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5552), "");
            _position_type_name = unpack.GetStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2180), "");
            _last_price = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(758), 0);
            _business_price = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5698), 0);
            _end_floating_profit = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5730), 0);
        }
        
        
        
        #region Attributes

        private int _fund_id;


        private string _report_code;


        private string _stock_name;


        private double _stock_amount;


        private double _avg_price;


        private double _settle_price;


        private double _floating_profit;


        private double _futures_market_value;


        private double _asset_proportion;


        private double _futures_used_margin;


        private double _futures_occupy_deposit;


        private string _invest_typename;


        private string _position_type_name;


        private double _last_price;


        private double _business_price;


        private double _end_floating_profit;
        #endregion

        #region Ctor

        /// <summary>
        /// Only the four string fields need setting here, because the int and the eleven doubles
        /// default to 0. Starting the strings at "" keeps PackRow from seeing null for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_ojyrpfutfundstock()
        {
            RuntimeContext.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD();
            _report_code = "";
            _stock_name = "";
            _invest_typename = "";
            _position_type_name = "";
            return;
        }

        #endregion
        #region Properties

        /// <summary>
        /// The int and double setters in this class store the value unchanged. No range check or
        /// rounding to the header's decimal count is done here.
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }


        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value is passed by ref so CheckString can replace it before it is stored.
                // The limit of 32 must stay equal to the header width for this column.
                CheckString(ref value, FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
                _report_code = value;
            }
        }


        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit of 128 matches this field's header width.
                CheckString(ref value, FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
                _stock_name = value;
            }
        }


        /// <summary>
        /// No rounding to the 20, 4 declaration happens in this class, so the stored double is
        /// exactly what the caller set.
        /// </summary>
        public double StockAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _stock_amount = value;
            }
        }


        public double AvgPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _avg_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _avg_price = value;
            }
        }


        public double SettlePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _settle_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _settle_price = value;
            }
        }


        public double FloatingProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _floating_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _floating_profit = value;
            }
        }


        public double FuturesMarketValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_market_value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _futures_market_value = value;
            }
        }


        public double AssetProportion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_proportion; }
            // This value is stored as given, even though the header declares it with the unusual
            // 15, 8 setting.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _asset_proportion = value;
            }
        }


        public double FuturesUsedMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_used_margin; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _futures_used_margin = value;
            }
        }


        public double FuturesOccupyDeposit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_occupy_deposit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _futures_occupy_deposit = value;
            }
        }


        public string InvestTypename
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _invest_typename; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit of 128 matches this field's header width, which is declared near the
                // end of the header among the doubles.
                CheckString(ref value, FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5552), 128);
                _invest_typename = value;
            }
        }


        public string PositionTypeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _position_type_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit of 32 matches this field's header width. It is the last string column,
                // at position thirteen.
                CheckString(ref value, FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2180), 32);
                _position_type_name = value;
            }
        }


        public double LastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _last_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _last_price = value;
            }
        }


        public double BusinessPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _business_price = value;
            }
        }


        /// <summary>
        /// This is the last column in both PackRowHeader and PackRow. A field added after it needs
        /// matching lines in the header, in PackRow and in UnpackRow, and a string field also needs
        /// an initial "" in the constructor and a CheckString call in its setter.
        /// </summary>
        public double EndFloatingProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _end_floating_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _end_floating_profit = value;
            }
        }

        #endregion
    }

}
#pragma warning restore 1591
