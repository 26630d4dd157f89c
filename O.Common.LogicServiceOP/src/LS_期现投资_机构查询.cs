/*
 * Wraps the organization query, a service that takes no parameters. The constructor sets the input
 * mode to 无, with single-row output and a 60-second timeout. Call takes only a company id and
 * sends null as the input to CallService. The input class fits the generic base, and its pack
 * methods add nothing. The output class reads the error code, error text and error path, then
 * unpacks result_path into a list of jy_ofutspot_dept_out rows.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 调用服务:『机构查询』
    /// </summary>
    public class LS_期现投资_机构查询 : LogicServiceBase<LSINPUT_期现投资_机构查询, LSOUTPUT_期现投资_机构查询>
    {
        /// <summary>
        /// 构造函数,初始化LS信息
        /// </summary>
        public LS_期现投资_机构查询()
        {
            Info.FunctionId = 1831000;
            Info.Name = "机构查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用服务: 机构查询
        /// </summary>
		/// <param name="companyId">公司ID</param>
        /// <returns>LS结果</returns>
        public LSOUTPUT_期现投资_机构查询 Call(int companyId = -1)
        {
            // Null is passed because the call has no parameters, matching the 无 input mode. Only
            // element 0 of the result is returned, and companyId defaults to -1.
            var output = CallService(null, companyId);
            return output[0];
        }
    }

    /// <summary>
    /// 机构查询输入参数</summary>
    [System.Serializable]
    public class LSINPUT_期现投资_机构查询 : LSParamBase
    {
        #region IT2打包
        /// <summary>
        /// 注入域表头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        /// <summary>
        /// 注入域值
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
        }
        #endregion
    }

    /// <summary>
    /// 机构查询输出参数</summary>
    [System.Serializable]
    public class LSOUTPUT_期现投资_机构查询 : LSParamBase
    {
        #region 域

        // 错误码
        private int _error_no;
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        // 错误信息
        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }
            set 
			{
               CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        // error_pathinfo
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set 
			{
               CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }
	    // 查询结果
        private readonly List<jy_ofutspot_dept_out> _rows;
        public List<jy_ofutspot_dept_out> Rows
        {
            get { return _rows; }
        }

        #endregion

        #region IT2解包
        /// <summary>
        /// The three error fields are read by name first, then the raw result_path is expanded into
        /// _rows. UnpackBizObjectList is called whatever error_no holds.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt( "error_no"); // 错误码
            _error_info = unpack.GetStr( "error_info"); // 错误信息
            _error_pathinfo = unpack.GetStr( "error_pathinfo"); // error_pathinfo
                UnpackBizObjectList(unpack.GetRaw("result_path"),_rows);
        }
        #endregion

        /// <summary>
        /// Error strings start empty, and the list is created here. Since _rows is readonly, this
        /// is the only place it can be assigned.
        /// </summary>
        public LSOUTPUT_期现投资_机构查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<jy_ofutspot_dept_out>();
        }
    }
}
