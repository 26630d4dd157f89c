/*
 * Defines the request and response objects for the 收益互换 parameter update, function 1831801. The
 * request carries a fund id plus any number of jy_oprofitexchange_paramupd rows. Callers add the
 * rows through Rows before sending. PackRow then serializes the whole list with PackBizObjectList
 * into a single raw field, paramupd_in_record_set. The response only reads the error number, text
 * and path back by name.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.G14;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 收益互换_参数设置(1831801)的入参
    /// </summary>
    public class LSINPUT_收益互换_参数设置 : LSParamBase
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
        /// <summary>
        /// Readonly and exposed without a setter, so callers fill this list in place with Add
        /// rather than assigning a new one.
        /// </summary>
        private readonly List<jy_oprofitexchange_paramupd> _rows;
        /// <summary>
        /// 传入的所有行
        /// </summary>
        public List<jy_oprofitexchange_paramupd> Rows
        {
            get { return _rows; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            // The raw field is declared with 16000000 as its size, and it holds the entire packed
            // row list as one value.
            pack.AddFieldRaw("paramupd_in_record_set", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            // The list is packed at the moment PackRow runs, so rows added after this call are not
            // sent.
            pack.AddValue(this.PackBizObjectList<jy_oprofitexchange_paramupd>(_rows));
        }

        public LSINPUT_收益互换_参数设置()
        {
            // Allocated in the constructor so that PackRow never hands a null list to
            // PackBizObjectList.
            _rows = new List<jy_oprofitexchange_paramupd>();
        }
    }

    /// <summary>
    /// 收益互换_参数设置(1831801)的出参
    /// </summary>
    public class LSOUTPUT_收益互换_参数设置 : LSParamBase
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
        /// Only the three error fields are read. An update returns no rows.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_收益互换_参数设置()
        {
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
