/*
 * Carries one row of nine values between typed properties and a T2 packed message: five integer
 * ids, a status character, an error number and two length-bounded error strings. PackRowHeader
 * declares the columns with their types and string widths. PackRow then supplies one row's values
 * by position, and UnpackRow reads a row back by column name. All three overrides rely on the same
 * column list, so names, types and order must be kept identical across them.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    public class jy_fubasketstock_insoutlist : LogicService.LSParamBase
    {
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _ins_batch_serial_no;
        private int _ins_id;
        /// <summary>
        /// An unset status is a space rather than the default '\0'; both the constructor and
        /// UnpackRow use that space.
        /// </summary>
        private char _ins_status;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
        }
        public int InsBatchSerialNo
        {
            get { return _ins_batch_serial_no; }
            set { _ins_batch_serial_no = value; }
        }
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }
        public char InsStatus
        {
            get { return _ins_status; }
            set { _ins_status = value; }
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
                // value is passed by ref, so whatever CheckString leaves in it is what gets
                // stored; 1024 matches the column width declared in PackRowHeader.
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
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("ins_batch_serial_no");
            pack.AddFieldInt("ins_id");
            pack.AddFieldChar("ins_status");
            pack.AddFieldInt("error_no");
            // The two string columns have a leading underscore, unlike the other columns.
            // UnpackRow reads them under the same names, so the peer must use these exact names.
            pack.AddFieldStr("_error_info", 1024);
            pack.AddFieldStr("_error_pathinfo", 4000);
        }
        public override void PackRow(IT2Packer pack)
        {
            // Values carry no names, so they must follow the header order exactly; swapping two
            // int lines would silently put asset_id into fund_id's column.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_ins_batch_serial_no);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_status);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Any field missing from the incoming row falls back to the given default; for
            // example, a row without ins_status yields ' '. Fields are written directly here, so
            // the property setters and CheckString do not run.
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            _ins_batch_serial_no = unpack.GetInt("ins_batch_serial_no", 0);
            _ins_id = unpack.GetInt("ins_id", 0);
            _ins_status = unpack.GetChar("ins_status", ' ');
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("_error_info", "");
            _error_pathinfo = unpack.GetStr("_error_pathinfo", "");
        }
        public jy_fubasketstock_insoutlist()
        {
            // These match UnpackRow's defaults, so a fresh object holds the same values as one
            // unpacked from a row with no fields. The strings start empty rather than null, so
            // PackRow has a string to add even when no setter ran.
            _ins_status = ' ';
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
