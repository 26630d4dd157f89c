/*
 * Output row for a holdings-change report query that pairs a result list with error number, error
 * text and path text. UnpackRow first decodes the raw FLNX1 block into the readonly Rows list,
 * then reads the three error fields by name. Rows has no setter, so callers see the list instance
 * the unpack filled.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海晟融产品持仓波动查询
    /// <summary>
    public class LSOUTPUT_个性化报表_中海晟融产品持仓波动查询 : LSParamBase
    {
        /// <summary>
        /// ResultSet
        /// </summary>
        private readonly List<cx_ofundstockpostionchange> _rows = new List<cx_ofundstockpostionchange>();

        /// <summary>
        /// 错误代码
        /// </summary>
        private Int32 _error_no;

        /// <summary>
        /// 错误信息
        /// </summary>
        private string _error_info = default(String);

        /// <summary>
        /// 路径信息
        /// </summary>
        private string _error_pathinfo = default(String);

        /// <summary>
        /// ResultSet
        /// </summary>
        public List<cx_ofundstockpostionchange> Rows
        {
            get { return _rows; }
        }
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
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this.UnpackBizObjectList(unpack.GetRaw("FLNX1"), _rows);
            // F12852 holds the error number; F12582 and F13018 are the same names the ErrorInfo
            // and ErrorPathinfo setters pass to CheckString with limits 1024 and 4000.
            _error_no = unpack.GetInt("F12852"); 
            _error_info = unpack.GetStr("F12582"); 
            _error_pathinfo = unpack.GetStr("F13018"); 
        }
        /// <summary>
        /// 个性化报表_中海晟融产品持仓波动查询
        /// </summary>
        public LSOUTPUT_个性化报表_中海晟融产品持仓波动查询()
        {
            // Strings start empty, so an instance that was never unpacked gives empty text rather
            // than null.
            _error_info = ""; 
            _error_pathinfo = ""; 
        }
    }
}
