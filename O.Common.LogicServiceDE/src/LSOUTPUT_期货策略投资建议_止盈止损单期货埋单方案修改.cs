/*
 * Receives the reply for the stop-loss and take-profit scheme change: an error number, error text,
 * an error path and two row lists. UnpackRow takes the scalars by lower-case names and fills the
 * two lists in place from upper-case raw fields. The constructor sets empty strings and new lists,
 * so nothing returned by reference is null.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using O.Common.GlobalContext;
namespace O.Common.LogicServiceDE
{
    ///<summary>
    ///期货策略投资建议_止盈止损单期货埋单方案修改出参
    ///</summary>
    public class LSOUTPUT_期货策略投资建议_止盈止损单期货埋单方案修改 : LSParamBase
    {
        ///<summary>
        ///错误号
        ///</summary>
        private int _error_no;
        public int ErrorNo { get{ return _error_no;} set{ _error_no = value;} } 
        ///<summary>
        ///错误信息
        ///</summary>
        private string _error_info;
        /// <summary>
        /// The value goes by ref through CheckString with a limit of 1024 before being stored.
        /// </summary>
        public string ErrorInfo{ get{ return _error_info;} set{ CheckString(ref value, "ErrorInfo", 1024); _error_info = value;} } 
        ///<summary>
        ///出错路径信息
        ///</summary>
        private string _error_pathinfo;
        /// <summary>
        /// This follows the same rule as ErrorInfo, with a limit of 4000.
        /// </summary>
        public string ErrorPathinfo{ get{ return _error_pathinfo;} set{ CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value;} } 
        ///<summary>
        ///策略投资建议
        ///</summary>
        private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;
        /// <summary>
        /// This is readonly and has no setter, so UnpackRow fills this exact instance.
        /// </summary>
        public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise{ get{ return _jy_oadvise_strategyadvise;} } 
        ///<summary>
        ///埋单方案修改返回明细表
        ///</summary>
        private readonly List<jy_oadv_scheme_alter_return_detail> _jy_oadv_scheme_alter_return_detail;
        /// <summary>
        /// The same holds here: the list is filled in place, never replaced.
        /// </summary>
        public List<jy_oadv_scheme_alter_return_detail> JyOadvSchemeAlterReturnDetail{ get{ return _jy_oadv_scheme_alter_return_detail;} } 

        ///<summary>
        ///逐行解包
        ///</summary>
        public override void UnpackRow(IT2UnPacker unpack) 
        {
            // Direct field writes bypass the CheckString limits enforced by the setters.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The list passed in is the property's list, so the rows are visible through it.
            UnpackBizObjectList<jy_oadvise_strategyadvise>(unpack.GetRaw("JY_OADVISE_STRATEGYADVISE"), _jy_oadvise_strategyadvise);
            UnpackBizObjectList<jy_oadv_scheme_alter_return_detail>(unpack.GetRaw("JY_OADV_SCHEME_ALTER_RETURN_DETAIL"), _jy_oadv_scheme_alter_return_detail);
        }
        
        ///<summary>
        ///LSOUTPUT_期货策略投资建议_止盈止损单期货埋单方案修改构造函数
        ///</summary>
        public LSOUTPUT_期货策略投资建议_止盈止损单期货埋单方案修改()
        {
            // Empty strings instead of null let callers read these before any unpack.
            _error_info = "";
            _error_pathinfo = "";
            // Both readonly lists are created here for UnpackRow to fill.
            _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
            _jy_oadv_scheme_alter_return_detail = new List<jy_oadv_scheme_alter_return_detail>();
        }
    }
}
