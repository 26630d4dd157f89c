/*
 * Moves one row of a request and one row of its result between C# objects and the T2 pack format,
 * with one class for each direction. Each class keeps private fields behind properties.
 * PackRowHeader declares the columns with their types and widths, PackRow writes the values, and
 * UnpackRow reads them back by column name, with a fallback value for each. PackRow passes its
 * values without names, so the values line up with the header's columns only if both methods keep
 * the same order. The result class repeats the first four request columns, drops the config
 * column, and adds columns for the batch number, error number and error text.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Request row with five columns: fund id, asset id, capital account type, strategy string and
    /// config id. Each column name comes from the string table by index. Each index is used the
    /// same way in PackRowHeader and UnpackRow, and for the strategy string also in the setter's
    /// CheckString. Renaming a column therefore means changing its index in every one of those
    /// places.
    /// </summary>
    public class jy_oimport_morefunddatadel : LSParamBase
    {
        private int _fund_id;
        private int _asset_id;
        /// <summary>
        /// Starts as a space rather than the char zero value, and UnpackRow also passes a space to
        /// GetChar as its fallback.
        /// </summary>
        private char _capital_account_type;
        /// <summary>
        /// Starts as an empty string, which is also the fallback UnpackRow passes to GetStr for
        /// this column.
        /// </summary>
        private string _strategy_str;
        private int _config_id;
        public int FundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        public int AssetId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _asset_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }
        public char CapitalAccountType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _capital_account_type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _capital_account_type = value;
            }
        }
        public string StrategyStr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _strategy_str;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The value is passed by ref with a limit of 128, the same width PackRowHeader
                // declares for index 12944. CheckString can therefore replace the value before it
                // is stored, and the two numbers need to stay equal when either changes.
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(12944), 128);
                _strategy_str = value;
            }
        }
        public int ConfigId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _config_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _config_id = value;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // This order sets the row layout: fund id, asset id, capital account type, strategy
            // string, config id. PackRow adds its values in exactly this order because AddValue
            // names no column.
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(78));
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(96));
            pack.AddFieldChar(global::ProtectedStrings.StringTable.Get(116));
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(12944), 128);
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(13118));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Writes the raw fields, not the properties, so no check runs here. A strategy string
            // set through the property has passed CheckString, but one loaded by UnpackRow has
            // not.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_capital_account_type);
            pack.AddValue(_strategy_str);
            pack.AddValue(_config_id);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads each column by name, so unlike PackRow the order of these lines does not
            // matter. The fallbacks are 0 for the ints, a space for the char and an empty string
            // for the strategy string.
            _fund_id = unpack.GetInt(global::ProtectedStrings.StringTable.Get(78), 0);
            _asset_id = unpack.GetInt(global::ProtectedStrings.StringTable.Get(96), 0);
            _capital_account_type = unpack.GetChar(global::ProtectedStrings.StringTable.Get(116), ' ');
            _strategy_str = unpack.GetStr(global::ProtectedStrings.StringTable.Get(12944), "");
            _config_id = unpack.GetInt(global::ProtectedStrings.StringTable.Get(13118), 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public jy_oimport_morefunddatadel()
        {
            // The bootstrap runs before any field is set. The two defaults below equal UnpackRow's
            // fallbacks, and the three int fields stay at the language's zero, which also equals
            // GetInt's fallback of 0.
            global::ProtectionRuntime.Bootstrap.Initialize();
            _capital_account_type = ' ';
            _strategy_str = "";
        }
    }
    /// <summary>
    /// Result row for the same exchange. It repeats the fund, asset, capital account type and
    /// strategy columns under the same string-table indices as the request class, omits the config
    /// id, and adds columns for the batch number, error number and error text.
    /// </summary>
    public class jy_oimport_morefunddatadelresult : LSParamBase
    {
        private int _fund_id;
        private int _asset_id;
        private char _capital_account_type;
        private string _strategy_str;
        private int _batch_no;
        private int _error_no;
        /// <summary>
        /// Error text has its own limit of 1024, which matches the AddFieldStr width given for
        /// index 12582 in PackRowHeader.
        /// </summary>
        private string _error_info;
        public int FundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        public int AssetId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _asset_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }
        public char CapitalAccountType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _capital_account_type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _capital_account_type = value;
            }
        }
        public string StrategyStr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _strategy_str;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(12944), 128);
                _strategy_str = value;
            }
        }
        public int BatchNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _batch_no;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _batch_no = value;
            }
        }
        public int ErrorNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _error_no;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _error_no = value;
            }
        }
        public string ErrorInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _error_info;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // CheckString gets 1024 here, not the 128 used for StrategyStr, so each limit
                // mirrors the width declared for its own column.
                CheckString(ref value, global::ProtectedStrings.StringTable.Get(12582), 1024);
                _error_info = value;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(78));
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(96));
            pack.AddFieldChar(global::ProtectedStrings.StringTable.Get(116));
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(12944), 128);
            // The two added int columns sit between the strategy string and the error text, and
            // PackRow adds _batch_no and _error_no at the same two positions.
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(12998));
            pack.AddFieldInt(global::ProtectedStrings.StringTable.Get(12852));
            pack.AddFieldStr(global::ProtectedStrings.StringTable.Get(12582), 1024);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_capital_account_type);
            pack.AddValue(_strategy_str);
            pack.AddValue(_batch_no);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The shared columns use the same fallbacks as the request class. The batch and error
            // numbers fall back to 0 and the error text to an empty string.
            _fund_id = unpack.GetInt(global::ProtectedStrings.StringTable.Get(78), 0);
            _asset_id = unpack.GetInt(global::ProtectedStrings.StringTable.Get(96), 0);
            _capital_account_type = unpack.GetChar(global::ProtectedStrings.StringTable.Get(116), ' ');
            _strategy_str = unpack.GetStr(global::ProtectedStrings.StringTable.Get(12944), "");
            _batch_no = unpack.GetInt(global::ProtectedStrings.StringTable.Get(12998), 0);
            _error_no = unpack.GetInt(global::ProtectedStrings.StringTable.Get(12852), 0);
            _error_info = unpack.GetStr(global::ProtectedStrings.StringTable.Get(12582), "");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public jy_oimport_morefunddatadelresult()
        {
            global::ProtectionRuntime.Bootstrap.Initialize();
            // The three non-numeric fields start at the values UnpackRow uses as fallbacks, and
            // the four int fields keep the language's default of 0.
            _capital_account_type = ' ';
            _strategy_str = "";
            _error_info = "";
        }
    }
}
