/*
 * Wraps the remote logic service with function id 1831501, which takes a fund group name, a
 * manager name and a remark. Unlike the modify input, this input has no fundgroup_id, so only the
 * three string columns are packed. Call forwards the input and a company id to the inherited
 * CallService and returns only the first row. That row carries error_no, error_info and
 * error_pathinfo. The string setters run each value through CheckString using the same widths that
 * PackRowHeader declares.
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
    /// 逻辑服务 证券投资管理_团队新增
    /// </summary>
    public class LS_证券投资管理_团队新增 : LogicServiceBase<LSINPUT_证券投资管理_团队新增, LSOUTPUT_证券投资管理_团队新增>
    {
        ///<summary>
        ///构造
        ///</summary>
        public LS_证券投资管理_团队新增()
        {
            // Settings on the inherited Info object give this service its id, name and subsystem,
            // single-row input and output, and a 60-second timeout.
            Info.FunctionId = 1831501;
            Info.Name = @"证券投资管理_团队新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        ///<summary>
        ///发起逻辑服务调用
        ///</summary>
        public O.Common.LogicServiceOP.LSOUTPUT_证券投资管理_团队新增 Call(O.Common.LogicServiceOP.LSINPUT_证券投资管理_团队新增 input, int companyId = -1)
        {
            // companyId defaults to -1 and is passed on without change.
            var output = CallService(input, companyId);
            // The result is indexed at 0, so only the first row is returned.
            return output[0];
        }
    }//end class定义

    ///<summary>
    ///逻辑服务 证券投资管理_团队新增的输入参数类
    ///</summary>
    public class LSINPUT_证券投资管理_团队新增 : LSParamBase
    {
		///<summary>
        ///小组名称 
        ///</summary>
        private string _fundgroup_name;

        ///<summary>
        ///小组名称
        ///</summary>
        public string FundgroupName
        {
            get { return _fundgroup_name; }
			set {
            // The 128 passed to CheckString matches the fundgroup_name column width in
            // PackRowHeader, so both places need to change together.
            CheckString(ref value, "fundgroup_name", 128);
              _fundgroup_name = value; 
            }
        }
		///<summary>
        ///基金经理 
        ///</summary>
        private string _transactor_name;

        ///<summary>
        ///基金经理
        ///</summary>
        public string TransactorName
        {
            get { return _transactor_name; }
			set {
            // transactor_name uses the same 128 limit as the group name.
            CheckString(ref value, "transactor_name", 128);
              _transactor_name = value; 
            }
        }
		///<summary>
        ///备注 
        ///</summary>
        private string _remark;

        ///<summary>
        ///备注
        ///</summary>
        public string Remark
        {
            get { return _remark; }
			set {
            // remark is checked against 256, the same width PackRowHeader declares for it.
            CheckString(ref value, "remark", 256);
              _remark = value; 
            }
        }

        /// <summary>
        /// Three string columns are declared in the order name, manager, remark; PackRow adds
        /// values in this same order, and a reordering in only one method would shift values into
        /// the wrong columns.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("fundgroup_name", 128);
            pack.AddFieldStr("transactor_name", 128);
            pack.AddFieldStr("remark", 256);
        }

        public override void PackRow(IT2Packer pack)
        {
         	// Values are taken from the backing fields, so unset strings are sent as the "" set in
         	// the constructor.
         	pack.AddValue(_fundgroup_name);
         	pack.AddValue(_transactor_name);
         	pack.AddValue(_remark);
        }
        ///<summary>
        ///构造
        ///</summary>
        public LSINPUT_证券投资管理_团队新增()
        {
            // Empty-string defaults mean an input sent without any property set still packs three
            // empty values rather than nulls.
            _fundgroup_name = "";
            _transactor_name = "";
            _remark = "";
        }
    }//end class 定义  
    
    ///<summary>
    ///逻辑服务 证券投资管理_团队新增的出参类
    ///</summary>
    public class LSOUTPUT_证券投资管理_团队新增 : LSParamBase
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
            // The error text is limited to 1024 through CheckString, and error_pathinfo below uses
            // 4000.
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
        /// UnpackRow writes the backing fields directly, so the CheckString calls in the setters do
        /// not apply to response values.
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
        public LSOUTPUT_证券投资管理_团队新增()
        {
            // The message fields start as "" so they never read as null before unpacking.
            _error_info = "";
            _error_pathinfo = "";
        }
    }//end class 定义 
}//end namespace定义
