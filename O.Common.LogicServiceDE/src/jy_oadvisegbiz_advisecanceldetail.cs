/*
 * Moves one row to and from a T2 packed message: advise_id, a one-character advise_status, an
 * error number and two bounded error strings. The header method declares the five columns in
 * order, and the row method adds the values in that same order. The unpack method reads each
 * column by name and uses a default when it is missing. Strings set through the properties go
 * through CheckString first, while fields filled by UnpackRow do not.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    public class jy_oadvisegbiz_advisecanceldetail : LogicService.LSParamBase
    {
        private int _advise_id;
        /// <summary>
        /// A space stands for no status; both the constructor and UnpackRow use it.
        /// </summary>
        private char _advise_status;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public int AdviseId
        {
            get { return _advise_id; }
            set { _advise_id = value; }
        }
        public char AdviseStatus
        {
            get { return _advise_status; }
            set { _advise_status = value; }
        }
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "_error_info", 1024);
                _error_info = value;
            }
        }
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "_error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("advise_id");
            // This is declared as a char column, so PackRow must add the char field in this second
            // position.
            pack.AddFieldChar("advise_status");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("_error_info", 1024);
            pack.AddFieldStr("_error_pathinfo", 4000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_advise_id);
            pack.AddValue(_advise_status);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _advise_id = unpack.GetInt("advise_id", 0);
            // A row lacking advise_status gives ' ', the same value a freshly constructed object
            // holds.
            _advise_status = unpack.GetChar("advise_status", ' ');
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("_error_info", "");
            _error_pathinfo = unpack.GetStr("_error_pathinfo", "");
        }
        public jy_oadvisegbiz_advisecanceldetail()
        {
            // These match UnpackRow's defaults, so packing a new object sends a space and two
            // empty strings rather than '\0' and nulls.
            _advise_status = ' ';
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
