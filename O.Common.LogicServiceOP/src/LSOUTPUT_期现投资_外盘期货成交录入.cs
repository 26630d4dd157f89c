/*
 * Receives the single result row of the 外盘期货成交录入 call: a deal serial number plus an error number,
 * error text and error path. UnpackRow looks up each value by its field key, so the order of the
 * reads does not depend on the column order in the packet. The setters, which run CheckString with
 * widths of 1024 and 4000, matter only to callers who fill the object by hand.
 */
using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
    public class LSOUTPUT_期现投资_外盘期货成交录入 : LSParamBase
    {
        //成交流水号                          
        private int _realdeal_serial_no;
        public int RealdealSerialNo
        {
            get
            {
                return _realdeal_serial_no;
            }
            set
            {
                _realdeal_serial_no = value;
            }
        }

        //错误号
        private int _error_no;
        public int ErrorNo
        {
            get
            {
                return _error_no;
            }
            set
            {
                _error_no = value;
            }
        }

        //错误信息
        private string _error_info;
        public string ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                CheckString(ref value, ProtectedStrings.Get(12582), 1024);
                _error_info = value;
            }
        }

        //错误路径                         
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get
            {
                return _error_pathinfo;
            }
            set
            {
                CheckString(ref value, ProtectedStrings.Get(13018), 4000);
                _error_pathinfo = value;
            }
        }


        //解包行
        override public void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The values are assigned to the backing fields directly, so text read here skips the
            // CheckString width checks in the setters.
            _realdeal_serial_no = unpack.GetInt(ProtectedStrings.Get(12250));
            _error_no = unpack.GetInt(ProtectedStrings.Get(12852));
            _error_info = unpack.GetStr(ProtectedStrings.Get(12582));
            _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(13018));
        }

        #region Constructors

        public LSOUTPUT_期现投资_外盘期货成交录入()
        {
            RuntimeGuard.Initialize();
            // The empty defaults keep ErrorInfo and ErrorPathinfo non-null until a row is
            // unpacked.
            _error_info = "";
            _error_pathinfo = "";
        }

        #endregion
    }
}
