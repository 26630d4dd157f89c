/*
 * Queries function 1830513, which takes no input: Call passes null to CallService and returns the
 * first reply row. The reply's error number, message and path are read by column name. Its nested
 * ROWS payload is unpacked into jy_assetmgr_tradecalendarconfigqryrecord objects, kept in a list
 * that is never reassigned and that Rows exposes.
 */
using HSUCF.Communication;
using O.Common.LogicServiceFramework;
using O.Common.T2;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP
{
    public class LS_资产管理_交易日历配置查询 : LogicServiceBase<LSINPUT_资产管理_交易日历配置查询, LSOUTPUT_资产管理_交易日历配置查询>
    {
        public LS_资产管理_交易日历配置查询()
        {
            Info.FunctionId = 1830513;
            Info.Name = "交易日历配置查询";
            Info.SubSystem = SubSystem.证投;
            // Input mode 无 goes with Call sending null. The empty LSINPUT_资产管理_交易日历配置查询 below is
            // never created by Call.
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_资产管理_交易日历配置查询 Call(int companyId = -1)
        {
            // Indexing element 0 throws ArgumentOutOfRangeException if CallService returns no
            // rows.
            return CallService(null, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：交易日历配置查询，输入参数。
    /// </summary>	
    public class LSINPUT_资产管理_交易日历配置查询 : LSParamBase
    {
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        public override void PackRow(IT2Packer pack)
        {
        }
    }

    /// <summary>
    /// 对应服务：交易日历配置查询，输出参数。
    /// </summary>	
    public class LSOUTPUT_资产管理_交易日历配置查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_assetmgr_tradecalendarconfigqryrecord> _rows;
        
        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
			get {return _error_no;}
			set {_error_no = value;}
		}
        
        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
			get {return _error_info;}
			set { CheckString(ref value, "ERROR_INFO", 1024);  _error_info = value;}
		}
        
        /// <summary>
        /// 属性：错误发生路径
        /// </summary>
        public string ErrorPathinfo
        {
			get {return _error_pathinfo;}
			set { CheckString(ref value, "ERROR_PATHINFO", 4000);  _error_pathinfo = value;}
		}

        /// <summary>
        /// 资产管理_交易日历配置查询
        /// </summary>	
        public List< jy_assetmgr_tradecalendarconfigqryrecord> Rows
        {
			get {return _rows;}
		}

        public override void UnpackRow(IT2UnPacker unpack)
        {
			_error_no = unpack.GetInt("ERROR_NO");
			_error_info = unpack.GetStr("ERROR_INFO");
			_error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
			// Fills the list created in the constructor from the raw ROWS column. Rows then
			// exposes that same list instance.
			UnpackBizObjectList(unpack.GetRaw("ROWS"), _rows);
        }

		public LSOUTPUT_资产管理_交易日历配置查询()
        {
			_error_info = "";
			_error_pathinfo = "";
			_rows = new List<jy_assetmgr_tradecalendarconfigqryrecord>();
		}
	}
}
