/*
 * Receives the result of cancelling by entrust serial number: error number, error text and error
 * path, plus one list of cancel-output records. UnpackRow reads the scalars by name, then decodes
 * the raw column into the readonly list built in the constructor. The string setters apply
 * CheckString with limits 1024 and 4000, while UnpackRow writes the fields directly.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期权交易_股票期权按委托序号撤单 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_ooptionsparamcancelout> _jy_oexchangebiz_sparam_cancelout;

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
        /// 期权交易期权撤单委托编号
        /// </summary>
        public List<jy_ooptionsparamcancelout> JyOexchangebizSparamCancelout
        {
            get { return _jy_oexchangebiz_sparam_cancelout; }
        }

        /// <summary>
        /// 解析返回记录集
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
            // The raw column is looked up by the lower-case key shown here. Its bytes, cast to
            // byte[], are decoded into the existing list instance.
            this.UnpackBizObjectList<jy_ooptionsparamcancelout>((byte[])unpack.GetRaw("jy_oexchangebiz_sparam_cancelout"), _jy_oexchangebiz_sparam_cancelout);
        }

        public LSOUTPUT_期权交易_股票期权按委托序号撤单()
        {
            // Empty strings and a fresh list mean that a reply that was never unpacked reads as no
            // error text and no records.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_sparam_cancelout = new List<jy_ooptionsparamcancelout>();
        }

    }
}
