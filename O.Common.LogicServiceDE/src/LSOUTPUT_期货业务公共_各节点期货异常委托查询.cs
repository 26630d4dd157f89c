/*
 * Receives the reply of function 1401013: UnpackRow reads an error number, two error texts and a
 * raw list of jy_obizqueryabnormalfuturesentrust rows from one IT2UnPacker row.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货业务公共_各节点期货异常委托查询 : LSParamBase
    {
        private int _error_no;
        public int ErrorNo { get { return _error_no; } set { _error_no = value; } }

        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        private readonly List<jy_obizqueryabnormalfuturesentrust> _jy_obizquery_abnormal_futures_entrust;
        public List<jy_obizqueryabnormalfuturesentrust> JyObizqueryAbnormalFuturesEntrust { get { return _jy_obizquery_abnormal_futures_entrust; } }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The fields are assigned directly, so the CheckString limits in the setters (1024 and
            // 4000) do not apply to unpacked text.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The raw field name must match the one the reply carries; its rows are unpacked into
            // the readonly list created in the constructor.
            UnpackBizObjectList(unpack.GetRaw("jy_obizquery_abnormal_futures_entrust"), _jy_obizquery_abnormal_futures_entrust);
        }

        public LSOUTPUT_期货业务公共_各节点期货异常委托查询()
        {
            // Empty strings keep ErrorInfo and ErrorPathinfo non-null before any reply is
            // unpacked.
            _error_info = "";
            _error_pathinfo = "";
            _jy_obizquery_abnormal_futures_entrust = new List<jy_obizqueryabnormalfuturesentrust>();
        }
    }
}
