/*
 * Holds the reply to the abnormal-cancel call, which carries only an error number, error text and
 * error path. UnpackRow fills the three backing fields by name. The ErrorInfo and ErrorPathinfo
 * setters pass values through CheckString with limits 1024 and 4000, a step that UnpackRow does
 * not take.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期权交易_股票期权异常撤单 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public int ErrorNo
        {
            get { return _error_no; }
            set { this._error_no = value; }
        }

        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                this.CheckString(ref value, "error_info", 1024);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                this.CheckString(ref value, "error_pathinfo", 4000);
                this._error_pathinfo = value;
            }
        }

        /// <summary>
        /// 解析返回记录集
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_期权交易_股票期权异常撤单()
        {
            // Strings start as empty rather than null, so a reply that was never unpacked still
            // reads as "".
            _error_info = "";
            _error_pathinfo = "";
        }

    }
}
