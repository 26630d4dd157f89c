/*
 * Result of the special-trade query: an error code, message and path, plus a list of result rows.
 * UnpackRow reads the scalar fields by name and hands the raw ROWS field to UnpackBizObjectList to
 * fill the list. The list is created once in the constructor, and Rows exposes that same instance.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 输出参数: 证券投资管理服务.特殊交易查询.输出参数
    /// </summary>
    public class LSOUTPUT_证券投资管理_特殊交易查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Readonly, so the list instance never changes. Rows has no setter, and UnpackRow fills
        /// this existing list rather than replacing it.
        /// </summary>
        private readonly List<jy_ojysecinvestmgr_specialtradeqry_out> _rows;
        /// <summary>
        /// 错误编码【操作结果编码】
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set
            {
                _error_no = value;
            }
        }

        /// <summary>
        /// 错误信息【操作结果信息】
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "错误信息", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 错误路径【错误路径】
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "错误路径", 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// 返回集合: 证券投资管理服务.特殊交易查询.输出参数.返回集合
        /// </summary>
        public List<jy_ojysecinvestmgr_specialtradeqry_out> Rows
        {
            get { return _rows; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("ERRORNO");
            _error_info = unpack.GetStr("ERRORINFO");
            _error_pathinfo = unpack.GetStr("ERRORPATHINFO");
            // The raw ROWS value is handed to UnpackBizObjectList together with _rows, which
            // receives the decoded row objects.
            UnpackBizObjectList<jy_ojysecinvestmgr_specialtradeqry_out>(unpack.GetRaw("ROWS"), _rows);
        }




        //构造函数   
        public LSOUTPUT_证券投资管理_特殊交易查询()
        {
            // The list must exist before UnpackRow runs, because UnpackRow passes it as the target
            // to fill. The strings start empty, not null.
            InitParam();
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<jy_ojysecinvestmgr_specialtradeqry_out>();
        }
    }
}
