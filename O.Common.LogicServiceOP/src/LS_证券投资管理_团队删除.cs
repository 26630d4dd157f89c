/*
 * Wraps the remote logic service with function id 1831503, whose only input is a fund group id.
 * Call passes the input and a company id to the inherited CallService and returns the first row of
 * the result. The input declares and writes a single int column, fundgroup_id, in PackRowHeader
 * and PackRow. The output reads error_no, error_info and error_pathinfo back by name.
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
    /// 逻辑服务 证券投资管理_团队删除
    /// </summary>
    public class LS_证券投资管理_团队删除 : LogicServiceBase<LSINPUT_证券投资管理_团队删除, LSOUTPUT_证券投资管理_团队删除>
    {
        ///<summary>
        ///构造
        ///</summary>
        public LS_证券投资管理_团队删除()
        {
            // The service is set up as single row in and single row out with a 60-second timeout;
            // the function id is what tells it apart from the other group services.
            Info.FunctionId = 1831503;
            Info.Name = @"证券投资管理_团队删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        ///<summary>
        ///发起逻辑服务调用
        ///</summary>
        public O.Common.LogicServiceOP.LSOUTPUT_证券投资管理_团队删除 Call(O.Common.LogicServiceOP.LSINPUT_证券投资管理_团队删除 input, int companyId = -1)
        {
            // companyId is forwarded unchanged, with -1 when omitted.
            var output = CallService(input, companyId);
            // Only output[0] is returned; a second row in the result would not be visible here.
            return output[0];
        }
    }//end class定义

    ///<summary>
    ///逻辑服务 证券投资管理_团队删除的输入参数类
    ///</summary>
    public class LSINPUT_证券投资管理_团队删除 : LSParamBase
    {
		///<summary>
        ///小组ID 
        ///</summary>
        private int _fundgroup_id;

        ///<summary>
        ///小组ID
        ///</summary>
        public int FundgroupId
        {
            get { return _fundgroup_id; }
			set {
              // The setter stores any int without a check, and an unset id goes out as 0.
              _fundgroup_id = value; 
            }
        }

        /// <summary>
        /// A single int column is declared, and PackRow below writes exactly one value to match it.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fundgroup_id");
        }

        public override void PackRow(IT2Packer pack)
        {
         	pack.AddValue(_fundgroup_id);
        }
        ///<summary>
        ///构造
        ///</summary>
        public LSINPUT_证券投资管理_团队删除()
        {
        }
    }//end class 定义  
    
    ///<summary>
    ///逻辑服务 证券投资管理_团队删除的出参类
    ///</summary>
    public class LSOUTPUT_证券投资管理_团队删除 : LSParamBase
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
            // CheckString receives the value by reference together with the field name and the
            // limit, and the possibly changed value is then stored.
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
        /// Values from the response bypass the setters and their CheckString calls because they are
        /// assigned to the fields directly.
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
        public LSOUTPUT_证券投资管理_团队删除()
        {
            // Both message fields start empty so readers get "" rather than null before UnpackRow
            // fills them.
            _error_info = "";
            _error_pathinfo = "";
        }
    }//end class 定义 
}//end namespace定义
