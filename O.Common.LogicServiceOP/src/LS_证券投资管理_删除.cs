/*
 * Wraps the remote logic service with function id 1831507 as one typed call. The caller sets a
 * serial number on the input object, and Call passes it with a company id to the inherited
 * CallService. Call then returns the first result row, which holds an error code, error text and
 * path text. The input writes its single int column in PackRowHeader and its value in PackRow. The
 * output reads its three fields back by name in UnpackRow.
 */
using HSUCF.Communication.T2;
using HSUCF.Communication;
using HSUCF.Communication.T2Sup;
using HSUCF.Communication.Packets;
using HSUCF.Core;
using HSUCF.Core.FUNCTION;
using System.Data.SqlClient;
using HSUCF.Core.Instrumentation;
using O.Common.GlobalContext;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 逻辑服务 证券投资管理_删除
    /// </summary>
    public class LS_证券投资管理_删除 : LogicServiceBase<LSINPUT_证券投资管理_删除, LSOUTPUT_证券投资管理_删除>
    {
        ///<summary>
        ///构造
        ///</summary>
        public LS_证券投资管理_删除()
        {
            // All call settings live on the inherited Info object and are set only here: both
            // input and output are declared single-row, and the timeout is 60 seconds.
            Info.FunctionId = 1831507;
            Info.Name = @"证券投资管理_删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        ///<summary>
        ///发起逻辑服务调用
        ///</summary>
        public O.Common.LogicServiceOP.LSOUTPUT_证券投资管理_删除 Call(O.Common.LogicServiceOP.LSINPUT_证券投资管理_删除 input, int companyId = -1)
        {
            // companyId defaults to -1 and is forwarded unchanged to CallService.
            var output = CallService(input, companyId);
            // Only element 0 of the service result is returned, so any rows after the first are
            // not seen by the caller.
            return output[0];
        }
    }//end class定义

    ///<summary>
    ///逻辑服务 证券投资管理_删除的输入参数类
    ///</summary>
    public class LSINPUT_证券投资管理_删除 : LSParamBase
    {
		///<summary>
        ///请求序列号 
        ///</summary>
        private int _serial_no;

        ///<summary>
        ///请求序列号
        ///</summary>
        public int SerialNo
        {
            get { return _serial_no; }
			set {
              _serial_no = value; 
            }
        }

        /// <summary>
        /// Declares the one int column serial_no, and PackRow adds its value in the same position;
        /// a new field has to be added to both methods in matching order.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("serial_no");
        }

        public override void PackRow(IT2Packer pack)
        {
         	pack.AddValue(_serial_no);
        }
        ///<summary>
        ///构造
        ///</summary>
        public LSINPUT_证券投资管理_删除()
        {
        }
    }//end class 定义  
    
    ///<summary>
    ///逻辑服务 证券投资管理_删除的出参类
    ///</summary>
    public class LSOUTPUT_证券投资管理_删除 : LSParamBase
    {
		///<summary>
        ///错误代码 
        ///</summary>
        private int _error_no;

        ///<summary>
        ///错误代码
        ///</summary>
        public int ErrorNo
        {
            get { return _error_no; }
			set {
              _error_no = value; 
            }
        }
		///<summary>
        ///错误信息 
        ///</summary>
        private string _error_info;

        ///<summary>
        ///错误信息
        ///</summary>
        public string ErrorInfo
        {
            get { return _error_info; }
			set {
            // The incoming value is passed by reference to CheckString with the field name and the
            // 1024 limit, and whatever CheckString leaves in value is what gets stored.
            CheckString(ref value, "error_info", 1024);
              _error_info = value; 
            }
        }
		///<summary>
        ///原始错误信息 
        ///</summary>
        private string _error_pathinfo;

        ///<summary>
        ///原始错误信息
        ///</summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
			set {
            CheckString(ref value, "error_pathinfo", 4000);
              _error_pathinfo = value; 
            }
        }

        /// <summary>
        /// Fields are read by name directly into the backing fields, so the CheckString calls in
        /// the setters are not applied to unpacked strings.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
			_error_no = unpack.GetInt("error_no");        
			_error_info = unpack.GetStr("error_info");        
			_error_pathinfo = unpack.GetStr("error_pathinfo");        
        }
        ///<summary>
        ///构造
        ///</summary>
        public LSOUTPUT_证券投资管理_删除()
        {
            // Starting both strings as empty means the getters return "" rather than null until a
            // setter or UnpackRow replaces them.
            _error_info = "";
            _error_pathinfo = "";
        }
    }//end class 定义 
}//end namespace定义
