/*
 * Sends a batch of yh_odataexportlog entries through the service base class and receives no reply
 * data. Call forwards the input and company id to CallService and ignores the result. The input
 * packs its whole LogList into one raw LOG_LIST field, and the output class reads nothing.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 交易后台调用，数据同步日志记录
    /// </summary>
    public class LS_用户公共_数据同步日志记录 : LogicServiceBase<LSINPUT_用户公共_数据同步日志记录, LSOUTPUT_用户公共_数据同步日志记录>
    {
        public LS_用户公共_数据同步日志记录()
        {
            Info.FunctionId = 1810103;
            Info.Name = "用户公共_数据同步日志记录";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 用户公共_数据同步日志记录
        /// 交易后台调用，数据同步日志记录
        /// </summary>
        public void Call(LSINPUT_用户公共_数据同步日志记录 input,int companyId = -1)
        {
            // The result is discarded. The output mode 无 set in the constructor and the empty
            // UnpackRow leave nothing to read.
            CallService<LSINPUT_用户公共_数据同步日志记录, LSOUTPUT_用户公共_数据同步日志记录>(input, companyId);
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_用户公共_数据同步日志记录 :LSParamBase
    {
        /// <summary>
        /// Exposed without a setter, so entries are added to this list in place. It is never null,
        /// because the constructor creates it and the field is readonly.
        /// </summary>
        private readonly System.Collections.Generic.List<yh_odataexportlog> _log_list;

        /// <summary>
        /// yh_odataexportlog
        /// 记录数据BATCH
        /// </summary>
        public System.Collections.Generic.List<yh_odataexportlog> LogList { get { return _log_list; } }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldRaw("LOG_LIST", 16000000);
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // PackBizObjectList turns the entire list into a single value matching the one raw
            // field declared in PackRowHeader. An empty list is packed the same way.
            pack.AddValue(PackBizObjectList<yh_odataexportlog>(_log_list));
        }

        public LSINPUT_用户公共_数据同步日志记录()
        {
            _log_list = new System.Collections.Generic.List<yh_odataexportlog>();
        }
    }

    /// <summary>
    /// 输出参数
    /// </summary>
    public class LSOUTPUT_用户公共_数据同步日志记录 : LSParamBase
    {

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
        }

        public LSOUTPUT_用户公共_数据同步日志记录()
        {
        }
    }
}
