/*
 * Carries one row of per-fund figures between properties and a T2 packed message: an int fund id
 * followed by twenty-five doubles. PackRowHeader declares the columns, PackRow appends the current
 * field values to them, and UnpackRow refills every field from a received row by column name.
 * Column names are not literals but come from StringResource by number, and each field uses the
 * same number in the header and in UnpackRow. The properties are plain get/set wrappers with no
 * checks, so any double, including negative or NaN values, is stored and packed exactly as set.
 */
using HSUCF.Common.Pattern;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.V3;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Derives from LSParamBase and overrides its three row hooks; all state lives in the backing
    /// fields below, which those hooks read and write directly rather than through the properties.
    /// </summary>
    public class cx_opositionmonitor_out:LSParamBase
    {
        /// <summary>
        /// The first column and the only integer one; every other field in this class is a double.
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// Valve1 and Valve2 are the only columns the header declares with the size arguments 16
        /// and 4.
        /// </summary>
        private double _valve1;
        private double _valve2;
        /// <summary>
        /// Asset balance and net value are plain amounts with no ratio partner, both declared with
        /// 18 and 2.
        /// </summary>
        private double _asset_balance;
        private double _net_value;
        /// <summary>
        /// From here down to _equity_net_cash_ratio the fields come in pairs, an amount followed by
        /// its ratio, and the header declares them with 18, 2 and 15, 8 respectively.
        /// </summary>
        private double _equity_hedge_cash;
        private double _equity_hedge_cash_ratio;
        private double _commodities_lock_cash;
        private double _commodities_lock_cash_ratio;
        private double _commodities_net_cash;
        private double _commodities_net_cash_ratio;
        private double _commodities_positive_cash;
        /// <summary>
        /// Ratio partner of _commodities_positive_cash despite the shorter suffix; it is read and
        /// written at the same place in the pair order as the other ratio fields.
        /// </summary>
        private double _commodities_positive_cash_rt;
        private double _commodities_reverse_cash;
        private double _commodities_reverse_cash_ratio;
        private double _commodities_hedge_cash;
        private double _commodities_hedge_cash_ratio;
        private double _fix_net_cash;
        private double _fix_net_cash_ratio;
        private double _fix_hedge_cash;
        private double _fix_hedge_cash_ratio;
        private double _current_cash;
        private double _current_cash_ratio;
        private double _equity_net_cash;
        private double _equity_net_cash_ratio;
        /// <summary>
        /// Last in all three column lists and the only amount declared with 18 and 4 instead of 18
        /// and 2.
        /// </summary>
        private double _nav;
        /// <summary>
        /// Setting any property has no effect beyond its field until PackRow copies the field into
        /// a message.
        /// </summary>
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }
        public double Valve1
        {
            get
            {
                return _valve1;
            }
            set
            {
                _valve1 = value;
            }
        }
        public double Valve2
        {
            get
            {
                return _valve2;
            }
            set
            {
                _valve2 = value;
            }
        }
        public double AssetBalance
        {
            get
            {
                return _asset_balance;
            }
            set
            {
                _asset_balance = value;
            }
        }
        public double NetValue
        {
            get
            {
                return _net_value;
            }
            set
            {
                _net_value = value;
            }
        }
        public double EquityHedgeCash
        {
            get
            {
                return _equity_hedge_cash;
            }
            set
            {
                _equity_hedge_cash = value;
            }
        }
        public double EquityHedgeCashRatio
        {
            get
            {
                return _equity_hedge_cash_ratio;
            }
            set
            {
                _equity_hedge_cash_ratio = value;
            }
        }
        public double CommoditiesLockCash
        {
            get
            {
                return _commodities_lock_cash;
            }
            set
            {
                _commodities_lock_cash = value;
            }
        }
        public double CommoditiesLockCashRatio
        {
            get
            {
                return _commodities_lock_cash_ratio;
            }
            set
            {
                _commodities_lock_cash_ratio = value;
            }
        }
        public double CommoditiesNetCash
        {
            get
            {
                return _commodities_net_cash;
            }
            set
            {
                _commodities_net_cash = value;
            }
        }
        public double CommoditiesNetCashRatio
        {
            get
            {
                return _commodities_net_cash_ratio;
            }
            set
            {
                _commodities_net_cash_ratio = value;
            }
        }
        public double CommoditiesPositiveCash
        {
            get
            {
                return _commodities_positive_cash;
            }
            set
            {
                _commodities_positive_cash = value;
            }
        }
        public double CommoditiesPositiveCashRt
        {
            get
            {
                return _commodities_positive_cash_rt;
            }
            set
            {
                _commodities_positive_cash_rt = value;
            }
        }
        public double CommoditiesReverseCash
        {
            get
            {
                return _commodities_reverse_cash;
            }
            set
            {
                _commodities_reverse_cash = value;
            }
        }
        public double CommoditiesReverseCashRatio
        {
            get
            {
                return _commodities_reverse_cash_ratio;
            }
            set
            {
                _commodities_reverse_cash_ratio = value;
            }
        }
        public double CommoditiesHedgeCash
        {
            get
            {
                return _commodities_hedge_cash;
            }
            set
            {
                _commodities_hedge_cash = value;
            }
        }
        public double CommoditiesHedgeCashRatio
        {
            get
            {
                return _commodities_hedge_cash_ratio;
            }
            set
            {
                _commodities_hedge_cash_ratio = value;
            }
        }
        public double FixNetCash
        {
            get
            {
                return _fix_net_cash;
            }
            set
            {
                _fix_net_cash = value;
            }
        }
        public double FixNetCashRatio
        {
            get
            {
                return _fix_net_cash_ratio;
            }
            set
            {
                _fix_net_cash_ratio = value;
            }
        }
        public double FixHedgeCash
        {
            get
            {
                return _fix_hedge_cash;
            }
            set
            {
                _fix_hedge_cash = value;
            }
        }
        public double FixHedgeCashRatio
        {
            get
            {
                return _fix_hedge_cash_ratio;
            }
            set
            {
                _fix_hedge_cash_ratio = value;
            }
        }
        public double CurrentCash
        {
            get
            {
                return _current_cash;
            }
            set
            {
                _current_cash = value;
            }
        }
        public double CurrentCashRatio
        {
            get
            {
                return _current_cash_ratio;
            }
            set
            {
                _current_cash_ratio = value;
            }
        }
        public double EquityNetCash
        {
            get
            {
                return _equity_net_cash;
            }
            set
            {
                _equity_net_cash = value;
            }
        }
        public double EquityNetCashRatio
        {
            get
            {
                return _equity_net_cash_ratio;
            }
            set
            {
                _equity_net_cash_ratio = value;
            }
        }
        public double Nav
        {
            get
            {
                return _nav;
            }
            set
            {
                _nav = value;
            }
        }
        /// <summary>
        /// Declares the 26 columns in a fixed order. PackRow adds values without names, so the nth
        /// value lands in the nth column declared here; inserting, removing or reordering a column
        /// here needs the same change in PackRow, or every later value shifts into the wrong
        /// column.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // Fund id is the only column declared with AddFieldInt and takes no size arguments.
            pack.AddFieldInt(StringResource.Get(78));
            // The two numbers after each name follow one pattern: 16 and 4 for the two valve
            // columns, 18 and 2 for amounts, 15 and 8 for ratios, and 18 and 4 for the final nav
            // column.
            pack.AddFieldDouble(StringResource.Get(6322), 16, 4);
            pack.AddFieldDouble(StringResource.Get(6338), 16, 4);
            pack.AddFieldDouble(StringResource.Get(5208), 18, 2);
            pack.AddFieldDouble(StringResource.Get(366), 18, 2);
            // From here to resource 7202, amount and ratio columns alternate; for example 6354
            // with 18, 2 is the equity hedge amount and 6392 with 15, 8 is its ratio.
            pack.AddFieldDouble(StringResource.Get(6354), 18, 2);
            pack.AddFieldDouble(StringResource.Get(6392), 15, 8);
            pack.AddFieldDouble(StringResource.Get(6442), 18, 2);
            pack.AddFieldDouble(StringResource.Get(6488), 15, 8);
            pack.AddFieldDouble(StringResource.Get(6546), 18, 2);
            pack.AddFieldDouble(StringResource.Get(6590), 15, 8);
            pack.AddFieldDouble(StringResource.Get(6646), 18, 2);
            pack.AddFieldDouble(StringResource.Get(6700), 15, 8);
            pack.AddFieldDouble(StringResource.Get(6760), 18, 2);
            pack.AddFieldDouble(StringResource.Get(6812), 15, 8);
            pack.AddFieldDouble(StringResource.Get(6876), 18, 2);
            pack.AddFieldDouble(StringResource.Get(6924), 15, 8);
            pack.AddFieldDouble(StringResource.Get(6984), 18, 2);
            pack.AddFieldDouble(StringResource.Get(7012), 15, 8);
            pack.AddFieldDouble(StringResource.Get(7052), 18, 2);
            pack.AddFieldDouble(StringResource.Get(7084), 15, 8);
            // Resource 388 is the current-cash amount and 7128 after it is that amount's ratio, as
            // UnpackRow's reads of the same numbers show.
            pack.AddFieldDouble(StringResource.Get(388), 18, 2);
            pack.AddFieldDouble(StringResource.Get(7128), 15, 8);
            pack.AddFieldDouble(StringResource.Get(7168), 18, 2);
            pack.AddFieldDouble(StringResource.Get(7202), 15, 8);
            // Nav closes the header, so it must also be the last value PackRow adds.
            pack.AddFieldDouble(StringResource.Get(416), 18, 4);
        }
        /// <summary>
        /// Appends one value per declared column, in header order, from the backing fields as they
        /// stand when called; nothing is computed here, so ratios are packed as set and are not
        /// derived from the amounts.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // Must stay first to fill the single AddFieldInt column declared at the start of the
            // header.
            pack.AddValue(_fund_id);
            pack.AddValue(_valve1);
            pack.AddValue(_valve2);
            pack.AddValue(_asset_balance);
            pack.AddValue(_net_value);
            pack.AddValue(_equity_hedge_cash);
            pack.AddValue(_equity_hedge_cash_ratio);
            pack.AddValue(_commodities_lock_cash);
            pack.AddValue(_commodities_lock_cash_ratio);
            pack.AddValue(_commodities_net_cash);
            pack.AddValue(_commodities_net_cash_ratio);
            pack.AddValue(_commodities_positive_cash);
            // The positive-cash ratio goes right after its amount, matching the 6646 then 6700
            // order in the header.
            pack.AddValue(_commodities_positive_cash_rt);
            pack.AddValue(_commodities_reverse_cash);
            pack.AddValue(_commodities_reverse_cash_ratio);
            pack.AddValue(_commodities_hedge_cash);
            pack.AddValue(_commodities_hedge_cash_ratio);
            pack.AddValue(_fix_net_cash);
            pack.AddValue(_fix_net_cash_ratio);
            pack.AddValue(_fix_hedge_cash);
            pack.AddValue(_fix_hedge_cash_ratio);
            pack.AddValue(_current_cash);
            pack.AddValue(_current_cash_ratio);
            pack.AddValue(_equity_net_cash);
            pack.AddValue(_equity_net_cash_ratio);
            // Last value, filling the 416 column that ends the header; PackRow and the header must
            // list the same number of entries.
            pack.AddValue(_nav);
        }
        /// <summary>
        /// Reads each field by column name rather than by position, using the same resource numbers
        /// as PackRowHeader, so the order of these reads does not matter. Every field is
        /// overwritten on each call, so nothing from a previously unpacked row is left in this
        /// object.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The second argument is 0 for the int and 0d for every double, the same values the
            // fields hold before anything is assigned.
            _fund_id = unpack.GetInt(StringResource.Get(78), 0);
            _valve1 = unpack.GetDouble(StringResource.Get(6322), 0d);
            _valve2 = unpack.GetDouble(StringResource.Get(6338), 0d);
            _asset_balance = unpack.GetDouble(StringResource.Get(5208), 0d);
            _net_value = unpack.GetDouble(StringResource.Get(366), 0d);
            _equity_hedge_cash = unpack.GetDouble(StringResource.Get(6354), 0d);
            _equity_hedge_cash_ratio = unpack.GetDouble(StringResource.Get(6392), 0d);
            _commodities_lock_cash = unpack.GetDouble(StringResource.Get(6442), 0d);
            _commodities_lock_cash_ratio = unpack.GetDouble(StringResource.Get(6488), 0d);
            _commodities_net_cash = unpack.GetDouble(StringResource.Get(6546), 0d);
            _commodities_net_cash_ratio = unpack.GetDouble(StringResource.Get(6590), 0d);
            _commodities_positive_cash = unpack.GetDouble(StringResource.Get(6646), 0d);
            // Reads resource 6700, the column that follows the positive-cash amount in the header,
            // into the _rt field.
            _commodities_positive_cash_rt = unpack.GetDouble(StringResource.Get(6700), 0d);
            _commodities_reverse_cash = unpack.GetDouble(StringResource.Get(6760), 0d);
            _commodities_reverse_cash_ratio = unpack.GetDouble(StringResource.Get(6812), 0d);
            _commodities_hedge_cash = unpack.GetDouble(StringResource.Get(6876), 0d);
            _commodities_hedge_cash_ratio = unpack.GetDouble(StringResource.Get(6924), 0d);
            _fix_net_cash = unpack.GetDouble(StringResource.Get(6984), 0d);
            _fix_net_cash_ratio = unpack.GetDouble(StringResource.Get(7012), 0d);
            _fix_hedge_cash = unpack.GetDouble(StringResource.Get(7052), 0d);
            _fix_hedge_cash_ratio = unpack.GetDouble(StringResource.Get(7084), 0d);
            _current_cash = unpack.GetDouble(StringResource.Get(388), 0d);
            _current_cash_ratio = unpack.GetDouble(StringResource.Get(7128), 0d);
            _equity_net_cash = unpack.GetDouble(StringResource.Get(7168), 0d);
            _equity_net_cash_ratio = unpack.GetDouble(StringResource.Get(7202), 0d);
            // Nav is read with the same resource number, 416, that the header declares last.
            _nav = unpack.GetDouble(StringResource.Get(416), 0d);
        }
    }
}
