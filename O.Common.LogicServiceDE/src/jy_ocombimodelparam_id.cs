/*
 * Wraps one integer identifier as a single-field row. PackRowHeader declares it as an int under
 * one name key, PackRow adds its value, and UnpackRow reads it back by that same key with 0 as the
 * fallback.
 */
namespace O.Common.LogicServiceDE {
    using System.Runtime.CompilerServices;
    using O.Common.LogicService;
    using HSUCF.Communication;

    public class jy_ocombimodelparam_id : LSParamBase {
        private int _combi_model_param_id;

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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack){
            // jy_ocombitrademodelinfo declares its matching field under this same key, so both
            // rows name the identifier identically.
            pack.AddFieldInt(StringDecoder.Decode(4432));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack){
            pack.AddValue(_combi_model_param_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack){
            _combi_model_param_id = unpack.GetInt(StringDecoder.Decode(4432), 0);
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ocombimodelparam_id() {
            RuntimeSupport.Initialize();
        }
    }
}
