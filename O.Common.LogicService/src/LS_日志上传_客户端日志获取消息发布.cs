/*
 * Sends a request asking an operator's client to upload logs of the listed kinds over a date
 * range. The service class configures function 1990018 with one input row and no reply rows. The
 * input class packs six fields in a fixed order. The output class has no fields, and its UnpackRow
 * reads nothing.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// Publishes a message asking an operator's client to upload its logs of the given kinds and dates.
    /// </summary>
    public class LS_日志上传_客户端日志获取消息发布 : LogicServiceBase<LSINPUT_日志上传_客户端日志获取消息发布, LSOUTPUT_日志上传_客户端日志获取消息发布>
    {
        public LS_日志上传_客户端日志获取消息发布()
        {
            Info.FunctionId = 1990018;
            Info.Name = "客户端日志获取消息发布";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // 无 declares that no reply rows are expected, which matches Call discarding whatever
            // CallService returns.
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The reply is not read; a server error is raised as ServiceCallerException.
        /// </summary>
        public void Call(LSINPUT_日志上传_客户端日志获取消息发布 input, int companyId = -1)
        {
            // The companyId argument goes to CallService, not into the packed row. The row's
            // company_id comes only from the input's CompanyId property, so the two values can
            // differ.
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：客户端日志获取消息发布，输入参数。
    /// </summary>
    public class LSINPUT_日志上传_客户端日志获取消息发布 : LSParamBase
    {
        private string _client_log_type_list;
        private int _enable_date_b;
        private int _end_date;
        /// <summary>
        /// Left unset, the flag is the default char '\0' and is packed as such.
        /// </summary>
        private char _builtin_flag;
        private int _company_id;
        private int _operator_no;

        /// <summary>
        /// 属性：客户端日志类型列表
        /// </summary>
        public string ClientLogTypeList
        {
            get {return _client_log_type_list;}
            set { CheckString(ref value, "client_log_type_list", 256);  _client_log_type_list = value;}
        }

        /// <summary>
        /// 属性：开始日期
        /// </summary>
        public int EnableDateB
        {
            get {return _enable_date_b;}
            set {_enable_date_b = value;}
        }

        /// <summary>
        /// 属性：结束日期
        /// </summary>
        public int EndDate
        {
            get {return _end_date;}
            set {_end_date = value;}
        }

        /// <summary>
        /// 属性：自解压标志
        /// </summary>
        public char BuiltinFlag
        {
            get {return _builtin_flag;}
            set {_builtin_flag = value;}
        }

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get {return _company_id;}
            set {_company_id = value;}
        }

        /// <summary>
        /// 属性：操作员序号
        /// </summary>
        public int OperatorNo
        {
            get {return _operator_no;}
            set {_operator_no = value;}
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // The log-type list is declared 256 wide, the same limit its setter hands to
            // CheckString.
            pack.AddFieldStr("client_log_type_list", 256);
            pack.AddFieldInt("enable_date_b");
            pack.AddFieldInt("end_date");
            pack.AddFieldChar("builtin_flag");
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
        }

        /// <summary>
        /// Order must match PackRowHeader: string, two ints, char, two ints. AddValue carries no
        /// name, so reordering one side shifts every later value into the wrong field.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_client_log_type_list);
            pack.AddValue(_enable_date_b);
            pack.AddValue(_end_date);
            pack.AddValue(_builtin_flag);
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
        }

        /// <summary>
        /// Only the string needs an initial value; the dates and ids default to 0 and the flag to
        /// '\0'.
        /// </summary>
        public LSINPUT_日志上传_客户端日志获取消息发布()
        {
            _client_log_type_list = "";
        }
    }

    /// <summary>
    /// 对应服务：客户端日志获取消息发布，输出参数。
    /// </summary>
    public class LSOUTPUT_日志上传_客户端日志获取消息发布 : LSParamBase
    {

        /// <summary>
        /// There is nothing to read, because the output type declares no fields.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}
