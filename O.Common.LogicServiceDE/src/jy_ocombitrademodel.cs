/*
 * Holds one row of seven fields and moves it through an IT2 packer or unpacker. PackRowHeader
 * declares names, types and string widths (128, 32, 32, 256), PackRow adds values in that same
 * order, and UnpackRow reads them back by name key. String setters go through CheckString with the
 * header's key and width, while char and int setters store directly. The fields match
 * jy_ocombitrademodelinfo except that this row has no integer id and no modify date or time.
 */
namespace O.Common.LogicServiceDE {
    using System.Runtime.CompilerServices;
    using O.Common.LogicService;
    using HSUCF.Communication;

    public class jy_ocombitrademodel : LSParamBase {
        private string _combi_model_name;
        private char _combi_model_type;
        private string _dim_code;
        private int _market_no;
        private string _report_code;
        private char _weight_class_type;
        private string _remark;

        public string CombiModelName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _combi_model_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Value is passed by ref, so any change CheckString makes is what gets stored. The
                // limit 128 mirrors the width declared for this key in PackRowHeader.
                CheckString(ref value, StringDecoder.Decode(4476), 128);
                _combi_model_name = value;
            }
        }
        
        public char CombiModelType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _combi_model_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _combi_model_type = value;
            }
        }
        
        public string DimCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _dim_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CheckString(ref value, StringDecoder.Decode(4512), 32);
                _dim_code = value;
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
                // Uses the same key and width 32 as ReportCode in the other row classes, so report
                // codes stay interchangeable between them.
                CheckString(ref value, StringDecoder.Decode(216), 32);
                _report_code = value;
            }
        }
        
        public char WeightClassType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _weight_class_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _weight_class_type = value;
            }
        }
        
        public string Remark {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // At 256 this is the widest string in the row, and the limit must stay equal to
                // the header's width for this key.
                CheckString(ref value, StringDecoder.Decode(4532), 256);
                _remark = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack){
            // The declaration order sets the layout PackRow fills: string, char, string, int,
            // string, char, string. For example, the fourth slot is the int _market_no.
            pack.AddFieldStr(StringDecoder.Decode(4476), 128);
            pack.AddFieldChar(StringDecoder.Decode(4548));
            pack.AddFieldStr(StringDecoder.Decode(4512), 32);
            pack.AddFieldInt(StringDecoder.Decode(308));
            pack.AddFieldStr(StringDecoder.Decode(216), 32);
            pack.AddFieldChar(StringDecoder.Decode(4584));
            pack.AddFieldStr(StringDecoder.Decode(4532), 256);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack){
            // Values are added positionally, matching PackRowHeader entry for entry. A swap here,
            // such as the two char fields, would put each value under the other's name.
            pack.AddValue(_combi_model_name);
            pack.AddValue(_combi_model_type);
            pack.AddValue(_dim_code);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_weight_class_type);
            pack.AddValue(_remark);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack){
            // Lookup is by name key, so line order is free here. The fallbacks equal the
            // constructor defaults, so an unpacked row with missing fields looks like a new
            // object.
            _combi_model_name = unpack.GetStr(StringDecoder.Decode(4476), "");
            _combi_model_type = unpack.GetChar(StringDecoder.Decode(4548), ' ');
            _dim_code = unpack.GetStr(StringDecoder.Decode(4512), "");
            _market_no = unpack.GetInt(StringDecoder.Decode(308), 0);
            _report_code = unpack.GetStr(StringDecoder.Decode(216), "");
            _weight_class_type = unpack.GetChar(StringDecoder.Decode(4584), ' ');
            _remark = unpack.GetStr(StringDecoder.Decode(4532), "");
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ocombitrademodel() {
            RuntimeSupport.Initialize();
            // Strings and chars are initialised directly instead of through the setters, so
            // CheckString does not run here. _market_no keeps the language default 0.
            _combi_model_name = "";
            _combi_model_type = ' ';
            _dim_code = "";
            _report_code = "";
            _weight_class_type = ' ';
            _remark = "";
        }
    }
}
