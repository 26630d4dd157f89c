/*
 * Output row for an asset report query: UnpackRow reads an error number, error text and path text
 * by field name, then decodes the raw FLNX1 block into the Rows list. The list is readonly and has
 * no setter, so callers read or change it in place and the unpack fills that same instance. The
 * strings start empty, so an instance that is never unpacked reports empty text rather than null.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    public class LSOUTPUT_个性化报表_上元资产报表查询 : LSParamBase
    {
        /// <summary>
        ///  错误代码
        /// </summary>
        private Int32 _error_no;

        /// <summary>
        ///  错误信息
        /// </summary>
        private string _error_info = default(String);

        /// <summary>
        ///  路径信息
        /// </summary>
        private string _error_pathinfo = default(String);


        /// <summary>
        ///  返回列表
        /// </summary>
        private readonly List<cx_oquaneniaassetqry_out> _rows = new List<cx_oquaneniaassetqry_out>();

        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }	
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "F12582", 1024); _error_info =value; }	
        }
        /// <summary>
        /// 路径信息
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "F13018", 4000); _error_pathinfo =value; }	
        }

        /// <summary>
        ///  返回列表
        /// </summary>
        public List<cx_oquaneniaassetqry_out> Rows
        {
            get { return _rows; }
        }



        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The error number comes from F12852, while the two strings use F12582 and F13018, the
            // same names the setters pass to CheckString.
            _error_no = unpack.GetInt("F12852"); 
            _error_info = unpack.GetStr("F12582"); 
            _error_pathinfo = unpack.GetStr("F13018"); 
            this.UnpackBizObjectList(unpack.GetRaw("FLNX1"), _rows);
        }


        public LSOUTPUT_个性化报表_上元资产报表查询()
        {
            _error_info = ""; 
            _error_pathinfo = ""; 
        }
    }
}
