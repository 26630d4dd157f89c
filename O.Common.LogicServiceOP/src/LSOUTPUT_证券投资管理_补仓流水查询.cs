/*
 * Receives the reply of service 1831515: an error number, two error texts and a list of
 * jy_ojysecinvestmgr_supplycurrentsqry_out rows. UnpackRow reads the scalar fields by name, then
 * hands the raw Rows field and the existing list to UnpackBizObjectList to build the typed
 * records. The list is created once in the constructor and exposed only through a getter, so
 * callers read the same instance that UnpackRow fills.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 
    /// 投资管理_补仓流水查询
    /// LS 编号: 1831515
    /// LS 名称: 证券投资管理_补仓流水查询
    /// 子系统名称: 证投
    /// </summary>
    public class LSOUTPUT_证券投资管理_补仓流水查询 : LSParamBase
    {
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Passes _rows as the target because the field is readonly and cannot be reassigned.
            // The raw Rows content is the only source of the records.
            UnpackBizObjectList<jy_ojysecinvestmgr_supplycurrentsqry_out>( unpack.GetRaw( "Rows" ), _rows );
        }
        public LSOUTPUT_证券投资管理_补仓流水查询()
        {
            
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<jy_ojysecinvestmgr_supplycurrentsqry_out>();
        }
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Readonly and created in the constructor, so Rows never returns null, even when UnpackRow
        /// has not run.
        /// </summary>
        private readonly List<jy_ojysecinvestmgr_supplycurrentsqry_out> _rows;
        /// <summary>
        /// 
        /// 错误号
        /// </summary>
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
        /// <summary>
        /// 
        /// 业务的详细描述，比如，单号/合同号等，建议前台 alert 或者 错误日志
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                
                return _error_info;
            }
            set
            {
                CheckString( ref value, "error_info", 1024 );
                _error_info = value;
            }
        }
        /// <summary>
        /// 
        /// 错误定位信息，子系统组合
        /// </summary>
        public string ErrorPathinfo
        {
            get
            {
                
                return _error_pathinfo;
            }
            set
            {
                CheckString( ref value, "error_pathinfo", 4000 );
                _error_pathinfo = value;
            }
        }
        /// <summary>
        /// 
        /// 补仓流水
        /// </summary>
        public List<jy_ojysecinvestmgr_supplycurrentsqry_out> Rows
        {
            get
            {
                return _rows;
            }
        }
    }
}
