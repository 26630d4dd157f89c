/*
 * Carries advise_id, an error number and two bounded error strings as a four-column T2 row.
 * PackRowHeader declares two int columns and two string columns of width 1024 and 4000. PackRow
 * adds the values in that order, and UnpackRow reads them back by name. The error-string setters
 * pass through CheckString with those same widths.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    public class jy_oadvise_errorinfo : LogicService.LSParamBase
    {
        private int _advise_id;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public int AdviseId
        {
            get { return _advise_id; }
            set { _advise_id = value; }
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
                // value is passed by ref, so the stored value is whatever CheckString leaves; keep
                // 1024 in step with the header width.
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
            pack.AddFieldInt("error_no");
            // UnpackRow looks up these same underscore-prefixed names, so renaming them on one
            // side only makes received text fall back to "".
            pack.AddFieldStr("_error_info", 1024);
            pack.AddFieldStr("_error_pathinfo", 4000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_advise_id);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _advise_id = unpack.GetInt("advise_id", 0);
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("_error_info", "");
            _error_pathinfo = unpack.GetStr("_error_pathinfo", "");
        }
        public jy_oadvise_errorinfo()
        {
            // The strings start empty rather than null, matching UnpackRow's defaults.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
