/*
 * Carries the single integer ins_id through the IT2Packer and IT2UnPacker row protocol:
 * PackRowHeader declares it, PackRow adds its value and UnpackRow reads it back by name.
 */
namespace O.Common.LogicServiceDE {

	/// <summary>
	/// .Net实体类
	/// </summary>
	public class jy_oexchangebizwdinsid : O.Common.LogicService.LSParamBase {

        /// <summary>
        /// With no constructor, this starts at C#'s int default of 0, which is also the fallback
        /// UnpackRow passes.
        /// </summary>
        private int _ins_id;
        
        
        public int InsId {
            get {
                return this._ins_id;
            }
            set {
                this._ins_id = value;
            }
        }
        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack) {
            pack.AddFieldInt("ins_id");
        }
        
        public override void PackRow(HSUCF.Communication.IT2Packer pack) {
            pack.AddValue(this._ins_id);
        }
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack) {
            this._ins_id = unpack.GetInt("ins_id", 0);
        }
    }
}
