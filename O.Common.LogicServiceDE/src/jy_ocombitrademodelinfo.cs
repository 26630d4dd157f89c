/*
 * Carries one row of ten fields: an integer id, the model fields that jy_ocombitrademodel also
 * holds, and two integer modification stamps. It moves them through an IT2 packer or unpacker.
 * PackRowHeader declares names, types and widths, PackRow adds values in the same sequence, and
 * UnpackRow reads them back by name key with 0, empty string or space as fallbacks. String setters
 * are checked by CheckString against the header's widths, while the other setters store values as
 * given. The constructor makes a new object pack the same defaults UnpackRow would supply.
 */
namespace O.Common.LogicServiceDE {
    using System.Runtime.CompilerServices;
    using O.Common.LogicService;
    using HSUCF.Communication;

    public class jy_ocombitrademodelinfo : LSParamBase {
        /// <summary>
        /// The id uses the same name key as jy_ocombimodelparam_id, so a value from either class
        /// reaches the same field.
        /// </summary>
        private int _combi_model_param_id;
        private string _combi_model_name;
        private char _combi_model_type;
        private string _dim_code;
        private int _market_no;
        private string _report_code;
        private char _weight_class_type;
        /// <summary>
        /// Date and time are plain ints with no range or format check in their setters. A missing
        /// field unpacks as 0.
        /// </summary>
        private int _modify_date;
        private int _modify_time;
        private string _remark;

        public int CombiModelParamId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _combi_model_param_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _combi_model_param_id = value;
            }
        }

        public string CombiModelName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _combi_model_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // The ref argument lets CheckString alter value before it is stored. The limit 128
                // must equal the width PackRowHeader declares for this key.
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
                // Width 32 matches the header and the same field in jy_ocombitrademodel.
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
        
        public int ModifyDate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _modify_date;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _modify_date = value;
            }
        }
        
        public int ModifyTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _modify_time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { 
                _modify_time = value;
            }
        }
        
        public string Remark {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return _remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Limit 256, the widest in the row, mirrors the header's last AddFieldStr.
                CheckString(ref value, StringDecoder.Decode(4532), 256);
                _remark = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack){
            // The declaration order fixes the layout: id, name, type, dimension code, market,
            // report code, weight class, the two stamps, then remark. PackRow must add values in
            // exactly this sequence.
            pack.AddFieldInt(StringDecoder.Decode(4432));
            pack.AddFieldStr(StringDecoder.Decode(4476), 128);
            pack.AddFieldChar(StringDecoder.Decode(4548));
            pack.AddFieldStr(StringDecoder.Decode(4512), 32);
            pack.AddFieldInt(StringDecoder.Decode(308));
            pack.AddFieldStr(StringDecoder.Decode(216), 32);
            pack.AddFieldChar(StringDecoder.Decode(4584));
            // The two stamps are inserted between the weight class and the remark, so the remark
            // is tenth here but seventh in jy_ocombitrademodel.
            pack.AddFieldInt(StringDecoder.Decode(4622));
            pack.AddFieldInt(StringDecoder.Decode(4648));
            pack.AddFieldStr(StringDecoder.Decode(4532), 256);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack){
            // Values carry no names, so any reorder here without the same change in PackRowHeader
            // shifts later values under the wrong fields.
            pack.AddValue(_combi_model_param_id);
            pack.AddValue(_combi_model_name);
            pack.AddValue(_combi_model_type);
            pack.AddValue(_dim_code);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_weight_class_type);
            pack.AddValue(_modify_date);
            pack.AddValue(_modify_time);
            pack.AddValue(_remark);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack){
            // Name-keyed reads make line order irrelevant. Each fallback equals the constructor's
            // default for that field.
            _combi_model_param_id = unpack.GetInt(StringDecoder.Decode(4432), 0);
            _combi_model_name = unpack.GetStr(StringDecoder.Decode(4476), "");
            _combi_model_type = unpack.GetChar(StringDecoder.Decode(4548), ' ');
            _dim_code = unpack.GetStr(StringDecoder.Decode(4512), "");
            _market_no = unpack.GetInt(StringDecoder.Decode(308), 0);
            _report_code = unpack.GetStr(StringDecoder.Decode(216), "");
            _weight_class_type = unpack.GetChar(StringDecoder.Decode(4584), ' ');
            _modify_date = unpack.GetInt(StringDecoder.Decode(4622), 0);
            _modify_time = unpack.GetInt(StringDecoder.Decode(4648), 0);
            _remark = unpack.GetStr(StringDecoder.Decode(4532), "");
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ocombitrademodelinfo() {
            RuntimeSupport.Initialize();
            // Only strings and chars are set here. The id, market and both stamps keep the
            // language default 0, and CheckString is bypassed because the fields are assigned
            // directly.
            _combi_model_name = "";
            _combi_model_type = ' ';
            _dim_code = "";
            _report_code = "";
            _weight_class_type = ' ';
            _remark = "";
        }
    }
}
