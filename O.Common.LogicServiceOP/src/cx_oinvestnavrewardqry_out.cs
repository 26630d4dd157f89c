/*
 * Holds one output row of nine fields (two strings, two ints and five doubles) and converts it to
 * and from the T2 packer. A caller first declares the columns with PackRowHeader and then writes
 * the values with PackRow, which must follow the same order. UnpackRow fills every field back by
 * looking each one up by name. The string setters pass new values through CheckString with the
 * same width that the header declares.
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
    /// Each field name comes from FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA with a fixed numeric key.
    /// The header, the unpack code and the string setters use the same key for a given field, so a
    /// key changed in one place must be changed in all of them.
    /// </summary>
    public class cx_oinvestnavrewardqry_out : LSParamBase
    {
        
        /// <summary>
        /// The column order here sets the layout that PackRow must follow: the operator name, the
        /// business date, the fund id, the fund name, then the five doubles. The string widths 128
        /// and 256 match the limits used in the OperatorName and FundName setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5078), 128);
            pack.AddFieldInt(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2796));
            pack.AddFieldInt(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(78));
            pack.AddFieldStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), 256);
            // This first double is declared with 18, 4, while the four doubles after it use 18, 2.
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5518), 18, 4);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(304), 18, 2);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2088), 18, 2);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(3440), 18, 2);
            pack.AddFieldDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(366), 18, 2);
        }

        
        /// <summary>
        /// Values are added by position, not by name, so this order must stay the same as in
        /// PackRowHeader. Nothing here checks names, so swapping two lines would write each value
        /// under the other's column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_operator_name);
            pack.AddValue(_business_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_year_nav_reward);
            pack.AddValue(_stock_asset_value);
            pack.AddValue(_bond_asset);
            pack.AddValue(_fund_asset);
            pack.AddValue(_net_value);
        }

        
        /// <summary>
        /// Reads go by field name, so this order does not have to match the header. Each read
        /// passes "" or 0 as its default value, and all nine fields are overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _operator_name = unpack.GetStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5078), "");
            _business_date = unpack.GetInt(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2796), 0);
            _fund_id = unpack.GetInt(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(78), 0);
            _fund_name = unpack.GetStr(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), "");
            _year_nav_reward = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5518), 0);
            _stock_asset_value = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(304), 0);
            _bond_asset = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(2088), 0);
            _fund_asset = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(3440), 0);
            _net_value = unpack.GetDouble(FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(366), 0);
        }
        
        
        
        #region Attributes

        private string _operator_name;


        private int _business_date;


        private int _fund_id;


        private string _fund_name;


        private double _year_nav_reward;


        private double _stock_asset_value;


        private double _bond_asset;


        private double _fund_asset;


        private double _net_value;
        #endregion

        #region Ctor

        /// <summary>
        /// The strings start as "" so that a row packed before any setter runs carries empty text
        /// rather than null. The int and double fields already start at 0 under the language rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_oinvestnavrewardqry_out()
        {
            RuntimeContext.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD();
            _operator_name = "";
            _fund_name = "";
            return;
        }

        #endregion
        #region Properties

        public string OperatorName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _operator_name; }
            // The value is passed by ref, so CheckString can replace it before it is stored. The
            // limit of 128 matches the header width for this column.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(5078), 128);
                _operator_name = value;
            }
        }

        
        /// <summary>
        /// The int and double setters store their value with no check, so any number, including 0
        /// or a negative one, is packed as given.
        /// </summary>
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _business_date = value;
            }
        }


        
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


        
        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit of 256 matches FundName's header width, so keep the two in step if
                // either one changes.
                CheckString(ref value, FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), 256);
                _fund_name = value;
            }
        }


        
        public double YearNavReward
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _year_nav_reward; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _year_nav_reward = value;
            }
        }


        
        public double StockAssetValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_asset_value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _stock_asset_value = value;
            }
        }


        
        public double BondAsset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _bond_asset; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _bond_asset = value;
            }
        }


        
        public double FundAsset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_asset; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_asset = value;
            }
        }


        
        public double NetValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _net_value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _net_value = value;
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
