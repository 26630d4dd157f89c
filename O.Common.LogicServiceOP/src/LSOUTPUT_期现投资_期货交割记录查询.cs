/*
 * Receives the reply of the futures delivery record query. UnpackRow reads the raw result_path
 * value into Rows through UnpackBizObjectList, then takes the error code, error text and error
 * path by field name.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP {
    [Serializable]
    public class LSOUTPUT_期现投资_期货交割记录查询 : LSParamBase
    {
        /// <summary>
        /// The list is readonly and created in the constructor, so callers read results from this
        /// one list and it is not replaced after construction.
        /// </summary>
        private readonly List<jy_ofutspot_settlementqryresult> _rows;
        public List<jy_ofutspot_settlementqryresult> Rows => _rows; //  查询结果

        // 域
        private int _error_no;
        public int ErrorNo // 错误码
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        private string _error_info;
        public string ErrorInfo // 错误信息
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        private string _error_pathinfo;
        public string ErrorPathinfo // error_pathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        /// <summary>
        /// 按域顺序解包, 不从IT2UnPacker里取出域
        /// </summary>
        public override void UnpackRow( IT2UnPacker unpack) {
            // The result rows are unpacked before the error fields are read, and
            // UnpackBizObjectList is called whatever error_no turns out to hold.
            UnpackBizObjectList(unpack.GetRaw("result_path"),_rows);
            _error_no = unpack.GetInt( "error_no"); // 错误码
            _error_info = unpack.GetStr( "error_info"); // 错误信息
            _error_pathinfo = unpack.GetStr( "error_pathinfo"); // error_pathinfo
        }
        public LSOUTPUT_期现投资_期货交割记录查询() {
            _rows = new List<jy_ofutspot_settlementqryresult>();
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
