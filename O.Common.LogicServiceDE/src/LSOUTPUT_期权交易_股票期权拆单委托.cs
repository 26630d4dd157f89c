/*
 * Receives the result of the split-order entrust call: error number, error text and error path, a
 * list of per-order result details and a list of risk-warning details. Both lists are readonly and
 * created in the constructor. UnpackRow reads the three scalar fields by name, then decodes the
 * two raw columns into the lists. Values set through the string properties pass through
 * CheckString; values read by UnpackRow do not.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期权交易_股票期权拆单委托 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_ooptionentrustresultdetail> _jy_oexchangebiz_entrustdetail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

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
                // Follows the same pattern as ErrorInfo but passes 4000 as the limit to
                // CheckString. Since value is passed by ref, what is stored can differ from what
                // was assigned.
                this.CheckString(ref value, "error_pathinfo", 4000);
                this._error_pathinfo = value;
            }
        }

        /// <summary>
        /// 期权交易委托返回信息
        /// </summary>
        public List<jy_ooptionentrustresultdetail> JyOexchangebizEntrustdetail
        {
            get { return _jy_oexchangebiz_entrustdetail; }
        }

        /// <summary>
        /// 风险警示信息
        /// </summary>
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            get { return _jy_oexchangebiz_riskdetail; }
        }

        /// <summary>
        /// 解析返回记录集
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
            // Each raw column is cast to byte[] before decoding. The target is the
            // constructor-created list, so decoded records reach callers through the getter.
            this.UnpackBizObjectList<jy_ooptionentrustresultdetail>((byte[])unpack.GetRaw("jy_oEXCHANGEBIZ_ENTRUSTDETAIL"), _jy_oexchangebiz_entrustdetail);
            this.UnpackBizObjectList<jy_oexchangebizriskdetail>((byte[])unpack.GetRaw("jy_oEXCHANGEBIZ_RISKDETAIL"), _jy_oexchangebiz_riskdetail);
        }

        public LSOUTPUT_期权交易_股票期权拆单委托()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_entrustdetail = new List<jy_ooptionentrustresultdetail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }

    }
}
