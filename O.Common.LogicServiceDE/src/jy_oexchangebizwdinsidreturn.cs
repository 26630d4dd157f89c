/*
 * Carries ins_id together with an error number and an error text through the IT2Packer and
 * IT2UnPacker row protocol. PackRowHeader declares the three fields and PackRow adds their values
 * in the same order. UnpackRow reads them back by name. The string setter routes its value through
 * CheckString.
 */
namespace O.Common.LogicServiceDE {

	/// <summary>
	/// .Net实体类
	/// </summary>
	public class jy_oexchangebizwdinsidreturn : O.Common.LogicService.LSParamBase {

        private int _ins_id;
        private int _error_no;
        private string _error_info;
        
        
        public int InsId {
            get {
                return this._ins_id;
            }
            set {
                this._ins_id = value;
            }
        }
        
        public int ErrorNo {
            get {
                return this._error_no;
            }
            set {
                this._error_no = value;
            }
        }
        
        public string ErrorInfo {
            get {
                return this._error_info;
            }
            set {
                // The value is passed by ref to CheckString with the 1024 width that PackRowHeader
                // declares, so it can be changed before storage. UnpackRow assigns the field
                // without this call.
                this.CheckString(ref value, "error_info", 1024);
                this._error_info = value;
            }
        }
        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack) {
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
        }
        
        public override void PackRow(HSUCF.Communication.IT2Packer pack) {
            pack.AddValue(this._ins_id);
            pack.AddValue(this._error_no);
            pack.AddValue(this._error_info);
        }
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack) {
            this._ins_id = unpack.GetInt("ins_id", 0);
            this._error_no = unpack.GetInt("error_no", 0);
            this._error_info = unpack.GetStr("error_info", "");
        }
        /// <summary>
        /// error_info starts as "" so that PackRow adds an empty string, not null, when the
        /// property was never set.
        /// </summary>
        public jy_oexchangebizwdinsidreturn() {
            this._error_info = "";
        }
    }
}
