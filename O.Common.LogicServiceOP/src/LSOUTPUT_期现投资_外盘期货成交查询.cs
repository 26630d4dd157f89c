/*
 * Receives the result of the 外盘期货成交查询 call: a list of jy_ofutspot_outfuturedealqryres records plus
 * an error number, error text and error path. The whole list arrives as one raw field, which
 * UnpackBizObjectList turns into objects and fills into the list the constructor created. The
 * error values are read by key, as in the 录入 result. LS_期现投资_外盘期货成交查询 returns this type.
 */
using System.Collections.Generic;

using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
    public class LSOUTPUT_期现投资_外盘期货成交查询 : LSParamBase
    {
        //成交列表
        private readonly List<jy_ofutspot_outfuturedealqryres> _realdeal_list;
        public List<jy_ofutspot_outfuturedealqryres> RealdealList
        {
            get
            {
                return _realdeal_list;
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
            // The raw bytes of a single field hold the whole record list; they go to
            // UnpackBizObjectList together with the existing list to be filled.
            this.UnpackBizObjectList<jy_ofutspot_outfuturedealqryres>(unpack.GetRaw(ProtectedStrings.Get(34348)), _realdeal_list);
            _error_no = unpack.GetInt(ProtectedStrings.Get(12852));
            _error_info = unpack.GetStr(ProtectedStrings.Get(12582));
            _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(13018));
        }

        #region Constructors

        public LSOUTPUT_期现投资_外盘期货成交查询()
        {
            RuntimeGuard.Initialize();
            _realdeal_list = new List<jy_ofutspot_outfuturedealqryres>();
            _error_info = "";
            _error_pathinfo = "";
        }

        #endregion
    }
}
