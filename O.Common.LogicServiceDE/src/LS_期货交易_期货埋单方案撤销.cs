/*
 * Sends a batch of scheme serial numbers to remote function 1401319 to cancel those schemes, and
 * reads back one result row. The service class sets the call's metadata in its constructor, and
 * Call returns the first element that CallService produces. The input class declares a single raw
 * list column in PackRowHeader and writes its value in PackRow. The output's UnpackRow reads the
 * error code, the two error texts and a per-item error list. Callers fill the input list in place,
 * because it is exposed only through a getter.
 */
using System.Collections.Generic;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// LogicService_期货交易_期货埋单方案撤销 (1401319)
    /// 业务逻辑服务
    /// 批量撤销期货埋单方案
    /// </summary>
    public class LS_期货交易_期货埋单方案撤销 : O.Common.LogicService.LogicServiceBase<LSINPUT_期货交易_期货埋单方案撤销, LSOUTPUT_期货交易_期货埋单方案撤销>
    {
        public LS_期货交易_期货埋单方案撤销()
        {
            Info.FunctionId = 1401319;
            Info.Name = "LogicService_期货交易_期货埋单方案撤销";
            Info.SubSystem = O.Common.LogicService.SubSystem.交易;
            Info.InputParamMode = O.Common.LogicService.ParamMode.表格;
            Info.OutputParamMode = O.Common.LogicService.ParamMode.表格;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用方法
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <param name="companyId">分公司编码，默认-1，通过指定的服务列表自动进行负载均衡调度。如果已知道功能号部署在哪些分公司服务器上，可以指定某一个剧体分公司编码，比如总部00，163分公司6301。</param>
        /// <returns>输出参数</returns>
        public LSOUTPUT_期货交易_期货埋单方案撤销 Call(LSINPUT_期货交易_期货埋单方案撤销 input, int companyId = -1)
        {
            // Only element 0 of the CallService result is passed back, so the caller sees just the
            // first reply row.
            return CallService(input, companyId)[0];
        }
    }

    #region 输入参数
    public class LSINPUT_期货交易_期货埋单方案撤销 : O.Common.LogicService.LSParamBase
    {

        #region 属性
        /// <summary>
        /// Readonly and created in the constructor, so it is never null; callers add items through
        /// JyOadvSerialNo instead of replacing the list.
        /// </summary>
        private readonly System.Collections.Generic.List<jy_oadvise_adv_serial_no> _jy_oadv_serial_no;
        /// <summary>
        /// jy_oadv_serial_no
        /// </summary>
        public System.Collections.Generic.List<jy_oadvise_adv_serial_no> JyOadvSerialNo
        {
            get { return _jy_oadv_serial_no; }
        }
        #endregion

        #region 方法
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // The whole list travels as one raw column, so PackRow has to add exactly one value to
            // line up with this single field.
            pack.AddFieldRaw("jy_oadv_serial_no", 16000000);
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // PackBizObjectList turns the list into the single value for the raw column declared
            // in PackRowHeader.
            pack.AddValue(PackBizObjectList<jy_oadvise_adv_serial_no>(_jy_oadv_serial_no));
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_期货交易_期货埋单方案撤销()
        {
            _jy_oadv_serial_no = new System.Collections.Generic.List<jy_oadvise_adv_serial_no>();
        }
        #endregion
    }
    #endregion

    #region 输出参数
    public class LSOUTPUT_期货交易_期货埋单方案撤销 : O.Common.LogicService.LSParamBase
    {

        #region 属性
        /// <summary>
        /// error_no
        /// </summary>
        private int _error_no;
        public int ErrorNo
        {
            get { return _error_no; }

            set { _error_no = value; }

        }

        /// <summary>
        /// error_info
        /// 长度1024
        /// </summary>
        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }

            set 
            {
                // CheckString receives value by reference, so the text stored is value as
                // CheckString leaves it after checking it against the 1024 limit.
                CheckString(ref value, "error_info", 1024);
                _error_info = value; 
            }

        }

        /// <summary>
        /// error_pathinfo
        /// 长度4000
        /// </summary>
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

        /// <summary>
        /// jy_odetail_errorinfo
        /// </summary>
        private readonly System.Collections.Generic.List<jy_odetail_errorinfo> _jy_odetail_errorinfo;
        public System.Collections.Generic.List<jy_odetail_errorinfo> JyOdetailErrorinfo
        {
            get { return _jy_odetail_errorinfo; }
        }
        #endregion

        #region 方法
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Backing fields are written directly here, bypassing the setters, so CheckString does
            // not run on values read from the reply.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The raw detail column is decoded into the existing readonly list rather than a new
            // one, so a reference taken earlier through JyOdetailErrorinfo sees the results.
            UnpackBizObjectList<jy_odetail_errorinfo>(unpack.GetRaw("jy_odetail_errorinfo"), _jy_odetail_errorinfo);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_期货交易_期货埋单方案撤销()
        {
            // Empty strings keep ErrorInfo and ErrorPathinfo from returning null before UnpackRow
            // has run.
            _error_info = "";
            _error_pathinfo = "";
            _jy_odetail_errorinfo = new System.Collections.Generic.List<jy_odetail_errorinfo>();
        }
        #endregion
    }
    #endregion
}
