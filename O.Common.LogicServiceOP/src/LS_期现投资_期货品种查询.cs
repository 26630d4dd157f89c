/*
 * Wraps the futures kind query service. The service class sets the function id, name, subsystem,
 * single-row input and output modes and a 60-second timeout. Call passes the input to CallService
 * and hands back the first output. The input type packs a single market_no integer, first as a
 * header field and then as its value. The output type reads error_no, error_info and
 * error_pathinfo by name, then unpacks the raw result_path into Rows.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 调用服务:『期货品种查询』
    /// </summary>
    public class LS_期现投资_期货品种查询 : LogicServiceBase<LSINPUT_期现投资_期货品种查询, LSOUTPUT_期现投资_期货品种查询>
    {
        /// <summary>
        /// 构造函数,初始化LS信息
        /// </summary>
        public LS_期现投资_期货品种查询()
        {
            Info.FunctionId = 1831016;
            Info.Name = "期货品种查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用服务: 期货品种查询
        /// </summary>
        /// <param name="input"></param>
		/// <param name="companyId">公司ID</param>
        /// <returns>LS结果</returns>
        public LSOUTPUT_期现投资_期货品种查询 Call(LSINPUT_期现投资_期货品种查询 input, int companyId = -1)
        {
            // Only element 0 of what CallService returns is given back, in line with the
            // single-row output mode set in the constructor. Any further elements are dropped, and
            // companyId is forwarded unchanged, defaulting to -1.
            var output = CallService(input, companyId);
            return output[0];
        }
    }

    /// <summary>
    /// 期货品种查询输入参数</summary>
    [System.Serializable]
    public class LSINPUT_期现投资_期货品种查询 : LSParamBase
    {
        #region 域

        private int _market_no;
        /// <summary>
        /// 交易市场代码</summary>
        public int MarketNo
        {
            get { return _market_no; }
            set
            {
                _market_no = value; 
            }
        }

        #endregion

        #region IT2打包
        /// <summary>
        /// 注入域表头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
		    // The header and PackRow must stay in step: one int field here, and one int value
		    // there.
		    pack.AddFieldInt("market_no"); // 交易市场代码
        }

        /// <summary>
        /// 注入域值
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
	        pack.AddValue(_market_no); // 交易市场代码
        }
        #endregion
    }

    /// <summary>
    /// 期货品种查询输出参数</summary>
    [System.Serializable]
    public class LSOUTPUT_期现投资_期货品种查询 : LSParamBase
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
        private readonly List<jy_ofutspot_futurekind_out> _rows;
        public List<jy_ofutspot_futurekind_out> Rows
        {
            get { return _rows; }
        }

        #endregion

        #region IT2解包
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt( "error_no"); // 错误码
            _error_info = unpack.GetStr( "error_info"); // 错误信息
            _error_pathinfo = unpack.GetStr( "error_pathinfo"); // error_pathinfo
                // Unlike the error fields, which are plain values, result_path is read raw and
                // turned into jy_ofutspot_futurekind_out entries in _rows by UnpackBizObjectList.
                UnpackBizObjectList(unpack.GetRaw("result_path"),_rows);
        }
        #endregion

        public LSOUTPUT_期现投资_期货品种查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<jy_ofutspot_futurekind_out>();
        }
    }
}
