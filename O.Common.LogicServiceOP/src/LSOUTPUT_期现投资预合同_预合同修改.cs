/*
 * Receives the result row of the modify-pre-contract call. UnpackRow fetches error_no, error_info
 * and error_pathinfo by column name and writes them straight to the backing fields, so the
 * setters' CheckString limits are not applied to unpacked values. The constructor gives both
 * strings an empty value, and ErrorNo stays 0 until a row is unpacked.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///LSOUTPUT_期现投资预合同_预合同修改 [期现投资预合同_预合同修改]  的输出功能:<br/>
    ///期现投资预合同_预合同修改
    /// </summary>
    public class LSOUTPUT_期现投资预合同_预合同修改 : LSParamBase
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
        /// 解回行函数
        /// </summary>
        /// <param name="unpack">It2解包对象</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Lookups are by name, so reordering these three reads changes nothing; there is no
            // status column in this result.
            this._error_no = unpack.GetInt(@"error_no");
            this._error_info = unpack.GetStr(@"error_info");
            this._error_pathinfo = unpack.GetStr(@"error_pathinfo");
        }
        
        /// <summary>
        /// 构造输出参数
        /// </summary>
        public LSOUTPUT_期现投资预合同_预合同修改()
        {
            // These defaults ensure that the error strings are never null on a fresh instance.
            _error_info = "";
            _error_pathinfo = "";
        }
    }

}
