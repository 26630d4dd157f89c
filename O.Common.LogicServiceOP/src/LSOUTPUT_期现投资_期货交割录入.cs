/*
 * Holds one result row of the futures delivery entry service, filled by UnpackRow from a T2
 * unpacker. It carries the new pending-settlement serial number and begin date, which are the same
 * two keys the delete input packs. It also carries the error number, message and path.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资-期货交割录入 输出参数模型
    /// </summary>
    public class LSOUTPUT_期现投资_期货交割录入 : LSParamBase
    {
        private int _pendsettle_serial_no;
        private int _settle_begin_date;
        private int _company_id;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public int PendsettleSerialNo
        {
            get => _pendsettle_serial_no;
            set => _pendsettle_serial_no = value;
        }

        public int SettleBeginDate
        {
            get => _settle_begin_date;
            set => _settle_begin_date = value;
        }

        public int CompanyId
        {
            get => _company_id;
            set => _company_id = value;
        }

        public int ErrorNo
        {
            get => _error_no;
            set => _error_no = value;
        }

        public string ErrorInfo
        {
            get => _error_info;
            set
            {
                CheckString(ref value, "ErrorInfo", 1024); _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            get => _error_pathinfo;
            set
            {
                CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value;
            }
        }

        /// <summary>
        /// 解包输出行
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Columns are read by name, so their order in the reply does not matter. Fields are
            // set directly, so the setters' CheckString limits are not applied to unpacked
            // strings.
            _pendsettle_serial_no = unpack.GetInt("PENDSETTLE_SERIAL_NO");
            _settle_begin_date = unpack.GetInt("SETTLE_BEGIN_DATE");
            _company_id = unpack.GetInt("COMPANY_ID");
            _error_no = unpack.GetInt("ERROR_NO");
            _error_info = unpack.GetStr("ERROR_INFO");
            _error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
        }

        public LSOUTPUT_期现投资_期货交割录入()
        {
            // Strings start empty, so a row that was never unpacked reads as empty text rather
            // than null.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
