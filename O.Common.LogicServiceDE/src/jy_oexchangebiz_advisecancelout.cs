/*
 * Holds one row of five values, three integers and two strings, and moves it through the IT2Packer
 * and IT2UnPacker row protocol. PackRowHeader declares the field names, types and string widths,
 * and PackRow then adds the values in that same order. UnpackRow fills the fields back in by name.
 * The two string setters pass each value through the inherited CheckString before storing it.
 */
namespace O.Common.LogicServiceDE {

	/// <summary>
	/// .Net实体类
	/// </summary>
	public class jy_oexchangebiz_advisecancelout : O.Common.LogicService.LSParamBase {

        private int _advise_id;
        private int _entrust_serial_no;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        
        
        public int AdviseId {
            get {
                return this._advise_id;
            }
            set {
                this._advise_id = value;
            }
        }
        
        public int EntrustSerialNo {
            get {
                return this._entrust_serial_no;
            }
            set {
                this._entrust_serial_no = value;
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
                // The value is passed by ref with the field name and 1024, the width PackRowHeader
                // declares, so CheckString can replace it before it is stored. UnpackRow and the
                // constructor write the field directly and do not go through this step.
                this.CheckString(ref value, "error_info", 1024);
                this._error_info = value;
            }
        }
        
        public string ErrorPathinfo {
            get {
                return this._error_pathinfo;
            }
            set {
                this.CheckString(ref value, "error_pathinfo", 4000);
                this._error_pathinfo = value;
            }
        }
        
        /// <summary>
        /// The order here must match PackRow, because AddValue carries no name and each value lines
        /// up with these declarations by position.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack) {
            pack.AddFieldInt("advise_id");
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldStr("error_pathinfo", 4000);
        }
        
        public override void PackRow(HSUCF.Communication.IT2Packer pack) {
            pack.AddValue(this._advise_id);
            pack.AddValue(this._entrust_serial_no);
            pack.AddValue(this._error_no);
            pack.AddValue(this._error_info);
            pack.AddValue(this._error_pathinfo);
        }
        
        /// <summary>
        /// Each field is looked up by name, so order does not matter here. The fallback arguments 0
        /// and "" are the same values the constructor starts with.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack) {
            this._advise_id = unpack.GetInt("advise_id", 0);
            this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            this._error_no = unpack.GetInt("error_no", 0);
            this._error_info = unpack.GetStr("error_info", "");
            this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
        }
        /// <summary>
        /// The strings start as "" rather than null, so PackRow adds empty strings when the setters
        /// were never used. The ints keep C#'s default of 0.
        /// </summary>
        public jy_oexchangebiz_advisecancelout() {
            this._error_info = "";
            this._error_pathinfo = "";
        }
    }
}
