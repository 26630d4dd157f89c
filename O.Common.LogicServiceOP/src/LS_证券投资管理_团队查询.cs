/*
 * Wraps the remote logic service with function id 1831500, which takes no input fields and returns
 * a list of group rows. Call passes an empty input and a company id to the inherited CallService
 * and returns the first result row. That row holds the usual error code, error text and path text,
 * plus a nested list. UnpackRow reads the nested list from the raw rows field into a list owned by
 * the output object.
 */
using System.Collections.Generic;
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
    /// 逻辑服务 证券投资管理_团队查询
    /// </summary>
    public class LS_证券投资管理_团队查询 : LogicServiceBase<LSINPUT_证券投资管理_团队查询, LSOUTPUT_证券投资管理_团队查询>
    {
        ///<summary>
        ///构造
        ///</summary>
        public LS_证券投资管理_团队查询()
        {
            // Like its sibling services, this one is declared single-row in and out with a
            // 60-second timeout, even though its output carries a list inside that single row.
            Info.FunctionId = 1831500;
            Info.Name = @"证券投资管理_团队查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        ///<summary>
        ///发起逻辑服务调用
        ///</summary>
        public O.Common.LogicServiceOP.LSOUTPUT_证券投资管理_团队查询 Call(O.Common.LogicServiceOP.LSINPUT_证券投资管理_团队查询 input, int companyId = -1)
        {
            // companyId is forwarded as given, -1 by default.
            var output = CallService(input, companyId);
            // The list of groups arrives inside this first row's Rows property rather than as
            // separate result rows, so returning only element 0 still gives the caller all the
            // groups.
            return output[0];
        }
    }//end class定义

    ///<summary>
    ///逻辑服务 证券投资管理_团队查询的输入参数类
    ///</summary>
    public class LSINPUT_证券投资管理_团队查询 : LSParamBase
    {
        /// <summary>
        /// The header declares no columns and PackRow adds no values, so the request carries no
        /// parameters at all.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        public override void PackRow(IT2Packer pack)
        {
        }
        ///<summary>
        ///构造
        ///</summary>
        public LSINPUT_证券投资管理_团队查询()
        {
        }
    }//end class 定义  
    
    ///<summary>
    ///逻辑服务 证券投资管理_团队查询的出参类
    ///</summary>
    public class LSOUTPUT_证券投资管理_团队查询 : LSParamBase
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
            // CheckString gets the value by reference with the 1024 limit before it is stored.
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

		///<summary>
        ///输出结果列表 
        ///</summary>
        private readonly List<jy_ojysecinvestmgr_group_out> _rows;

        ///<summary>
        ///输出结果列表
        ///</summary>
        public List<jy_ojysecinvestmgr_group_out> Rows
        {
            // Rows has only a getter and the field is readonly, so callers can change the list
            // contents but cannot replace the list itself.
            get { return _rows; }
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
			_error_no = unpack.GetInt("error_no");        
			_error_info = unpack.GetStr("error_info");        
			_error_pathinfo = unpack.GetStr("error_pathinfo");        
            // The raw rows field is handed to UnpackBizObjectList as jy_ojysecinvestmgr_group_out
            // items, with the list created in the constructor as the target. The scalar fields
            // above are assigned directly without going through the setters.
            UnpackBizObjectList<jy_ojysecinvestmgr_group_out>(unpack.GetRaw("rows"), _rows);
       }
        ///<summary>
        ///构造
        ///</summary>
        public LSOUTPUT_证券投资管理_团队查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            // The list is created once here, so Rows is never null, even before UnpackRow has run.
            _rows = new List<jy_ojysecinvestmgr_group_out>();
        }
    }//end class 定义
}//end namespace定义
