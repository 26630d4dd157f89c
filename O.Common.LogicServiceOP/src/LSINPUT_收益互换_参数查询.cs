/*
 * Defines the request and response objects for the 收益互换 parameter query, function 1831800, which
 * LS_收益互换_参数查询 sends. The request carries one field, fund_id, declared in PackRowHeader and filled
 * in PackRow. The response reads the usual error number, text and path. It then decodes a nested
 * record set carried in the raw field paramqry_out_record_set into a list of
 * jy_oprofitexchange_paramqry rows.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.G14;
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 收益互换参数查询(1831800)的入参
    /// </summary>
    public class LSINPUT_收益互换_参数查询 : LSParamBase
    {
        private Int32 _fund_id;
        /// <summary>
        /// 组合
        /// </summary>
        public Int32 FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
        }
    }

    /// <summary>
    /// 收益互换_参数查询(1831800)的出参
    /// </summary>
    public class LSOUTPUT_收益互换_参数查询 : LSParamBase
    {
        private Int32 _error_no;
        /// <summary>
        /// 错误代码
        /// </summary>
        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        private string _error_info;
        /// <summary>
        /// 错误信息
        /// </summary>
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
        /// <summary>
        /// 错误路径
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }
        /// <summary>
        /// Created once in the constructor and never replaced, so a reference taken from Rows stays
        /// valid after UnpackRow runs.
        /// </summary>
        private readonly List<jy_oprofitexchange_paramqry> _rows;
        /// <summary>
        /// 返回的所有行
        /// </summary>
        public List<jy_oprofitexchange_paramqry> Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Error fields are assigned directly, bypassing the length checks in the setters.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The record set arrives as one raw value. UnpackBizObjectList is handed the existing
            // _rows list to fill rather than returning a new one.
            this.UnpackBizObjectList<jy_oprofitexchange_paramqry>(unpack.GetRaw("paramqry_out_record_set"), _rows);
        }

        public LSOUTPUT_收益互换_参数查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            // Allocated here so Rows is never null, even when no response has been unpacked.
            _rows = new List<jy_oprofitexchange_paramqry>();
        }
    }
}
