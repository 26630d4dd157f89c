/*
 * Receives the result row of the add-pre-contract call. UnpackRow reads error_no, error_info,
 * error_pathinfo and precontract_status from an IT2UnPacker by field name, so the order of the
 * reads does not matter. The reads assign the backing fields directly and skip the CheckString
 * calls in the string setters. Before unpacking, the strings are empty, the status is a space and
 * ErrorNo is 0.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///LSOUTPUT_期现投资预合同_预合同信息新增 [期现投资预合同_预合同信息新增]  的输出功能:<br/>
    ///期现投资预合同_预合同信息新增
    /// </summary>
    public class LSOUTPUT_期现投资预合同_预合同信息新增 : LSParamBase
    {
        private Int32 _error_no;
        /// <summary>
        ///错误号<br/>
        /// </summary>
        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { this._error_no = value;}
        }
        
        private string _error_info;
        /// <summary>
        ///错误描述<br/>
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info",1024);this._error_info = value;}
        }
        
        private string _error_pathinfo;
        /// <summary>
        ///错误路径<br/>
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo",4000);this._error_pathinfo = value;}
        }
        
        /// <summary>
        /// Unlike the modify and delete results, the add result also carries a single-char
        /// pre-contract status.
        /// </summary>
        private char _precontract_status;
        /// <summary>
        ///预合同状态<br/>
        /// </summary>
        public char PrecontractStatus
        {
            get { return _precontract_status; }
            set { this._precontract_status = value;}
        }
        

        /// <summary>
        /// 解回行函数
        /// </summary>
        /// <param name="unpack">It2解包对象</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each value is fetched by column name and written to the field, bypassing the
            // setters, so CheckString limits do not apply to unpacked text.
            this._error_no = unpack.GetInt(@"error_no");
            this._error_info = unpack.GetStr(@"error_info");
            this._error_pathinfo = unpack.GetStr(@"error_pathinfo");
            this._precontract_status = unpack.GetChar(@"precontract_status");
        }
        
        /// <summary>
        /// 构造输出参数
        /// </summary>
        public LSOUTPUT_期现投资预合同_预合同信息新增()
        {
            // Before UnpackRow runs, these defaults keep both strings non-null and the status at a
            // space.
            _error_info = "";
            _error_pathinfo = "";
            _precontract_status = ' ';
        }
    }

}
