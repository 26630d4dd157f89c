/*
 * Carries one row of ten fields between this object and an IT2 packer or unpacker. PackRowHeader
 * declares each field's name key, type and string width (32, 20, 20). PackRow then adds the values
 * in exactly that order, and UnpackRow reads them back by name key. The three string setters pass
 * new values through the inherited CheckString, using the same key and width the header declares,
 * while the int and char setters store values unchecked. The constructor gives string and char
 * fields the same defaults UnpackRow falls back to.
 */
namespace O.Common.LogicServiceDE {
    using System.Runtime.CompilerServices;
    using O.Common.LogicService;
    using HSUCF.Communication;

    public class jy_obizqueryspotenableamountin : LSParamBase {
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _market_no;
        private string _report_code;
        private string _stockholder_id;
        private string _bind_seat;
        /// <summary>
        /// Both char fields use a space as their empty value, set by the constructor and used as
        /// the fallback in UnpackRow.
        /// </summary>
        private char _invest_type;
        private char _position_type;
        private int _entrust_direction;

        public int FundId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _fund_id = value;
            }
        }

        public int AssetId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _asset_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _asset_id = value;
            }
        }
        
        public int CombiId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _combi_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _combi_id = value;
            }
        }

        public int MarketNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _market_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _market_no = value;
            }
        }

        public string ReportCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _report_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // CheckString takes value by ref, so whatever it leaves in value is what gets
                // stored. The key and the limit 32 match the AddFieldStr entry for this field in
                // PackRowHeader, so change them together.
                CheckString(ref value, StringDecoder.Decode(216), 32);
                _report_code = value;
            }
        }
        
        public string StockholderId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _stockholder_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Width 20 matches the width PackRowHeader declares under this key.
                CheckString(ref value, StringDecoder.Decode(3398), 20);
                _stockholder_id = value;
            }
        }

        public string BindSeat {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _bind_seat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Same width as StockholderId, 20, which again must agree with the header entry.
                CheckString(ref value, StringDecoder.Decode(4054), 20);
                _bind_seat = value;
            }
        }
        
        public char InvestType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _invest_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _invest_type = value;
            }
        }

        public char PositionType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _position_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _position_type = value;
            }
        }

        public int EntrustDirection {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _entrust_direction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _entrust_direction = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack){
            // The sequence of declarations here defines the row layout that PackRow fills
            // positionally. For example, the fifth entry is a 32-wide string and the fifth value
            // PackRow adds is _report_code.
            pack.AddFieldInt(StringDecoder.Decode(56));
            pack.AddFieldInt(StringDecoder.Decode(74));
            pack.AddFieldInt(StringDecoder.Decode(94));
            pack.AddFieldInt(StringDecoder.Decode(308));
            pack.AddFieldStr(StringDecoder.Decode(216), 32);
            pack.AddFieldStr(StringDecoder.Decode(3398), 20);
            pack.AddFieldStr(StringDecoder.Decode(4054), 20);
            // These two char fields sit between the three strings and the final int, and PackRow
            // adds _invest_type and _position_type at the same positions.
            pack.AddFieldChar(StringDecoder.Decode(550));
            pack.AddFieldChar(StringDecoder.Decode(4076));
            pack.AddFieldInt(StringDecoder.Decode(576));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack){
            // Values carry no names, so reordering, adding or dropping a line here without the
            // same edit in PackRowHeader misaligns every later field.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_bind_seat);
            pack.AddValue(_invest_type);
            pack.AddValue(_position_type);
            pack.AddValue(_entrust_direction);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack){
            // Fields are read by name key, so the order of these lines does not matter. Each
            // fallback (0, empty string or space) equals the value the constructor assigns.
            _fund_id = unpack.GetInt(StringDecoder.Decode(56), 0);
            _asset_id = unpack.GetInt(StringDecoder.Decode(74), 0);
            _combi_id = unpack.GetInt(StringDecoder.Decode(94), 0);
            _market_no = unpack.GetInt(StringDecoder.Decode(308), 0);
            _report_code = unpack.GetStr(StringDecoder.Decode(216), "");
            _stockholder_id = unpack.GetStr(StringDecoder.Decode(3398), "");
            _bind_seat = unpack.GetStr(StringDecoder.Decode(4054), "");
            _invest_type = unpack.GetChar(StringDecoder.Decode(550), ' ');
            _position_type = unpack.GetChar(StringDecoder.Decode(4076), ' ');
            _entrust_direction = unpack.GetInt(StringDecoder.Decode(576), 0);
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_obizqueryspotenableamountin() {
            RuntimeSupport.Initialize();
            // Strings start empty rather than null and chars start as a space, so PackRow on a
            // fresh object emits the same values UnpackRow would substitute. The int fields keep
            // the language default 0. These assignments bypass the setters, so CheckString is not
            // applied here.
            _report_code = "";
            _stockholder_id = "";
            _bind_seat = "";
            _invest_type = ' ';
            _position_type = ' ';
        }
    }
}
