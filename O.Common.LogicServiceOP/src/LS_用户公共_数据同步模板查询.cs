/*
 * Queries pub_odataexportmodel rows without any input and returns the first result object. The
 * input class has empty pack methods, and Call passes null in place of an input object. The output
 * class reads the raw ROWS field into its Rows list.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 交易后台调用，数据同步模板查询
    /// </summary>
    public class LS_用户公共_数据同步模板查询 : LogicServiceBase<LSINPUT_用户公共_数据同步模板查询, LSOUTPUT_用户公共_数据同步模板查询>
    {
        public LS_用户公共_数据同步模板查询()
        {
            Info.FunctionId = 1810100;
            Info.Name = "用户公共_数据同步模板查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 用户公共_数据同步模板查询
        /// 交易后台调用，数据同步模板查询
        /// </summary>
        public LSOUTPUT_用户公共_数据同步模板查询 Call(int companyId = -1)
        {
            // null is passed as the input because the input mode is 无 and there is nothing to
            // pack. Only index 0 of the result is returned.
            return CallService<LSINPUT_用户公共_数据同步模板查询, LSOUTPUT_用户公共_数据同步模板查询>(null, companyId)[0];
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_用户公共_数据同步模板查询 :LSParamBase
    {

        /// <summary>
        /// Left empty because there are no input fields. The class exists to fill the generic input
        /// type of the service base class.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
        }
    }

    /// <summary>
    /// 输出参数
    /// </summary>
    public class LSOUTPUT_用户公共_数据同步模板查询 : LSParamBase
    {
        private readonly System.Collections.Generic.List<pub_odataexportmodel> _rows;

        /// <summary>
        /// pub_odataexportmodel;
        /// 数据集
        /// </summary>
        public System.Collections.Generic.List<pub_odataexportmodel> Rows { get { return _rows; } }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The cast to IT2ResultSet throws if the unpacker does not implement it. The decoded
            // objects go into _rows, which the constructor creates.
            UnpackBizObjectList(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw("ROWS"), _rows);
        }

        public LSOUTPUT_用户公共_数据同步模板查询()
        {
            _rows = new System.Collections.Generic.List<pub_odataexportmodel>();;
        }
    }
}
