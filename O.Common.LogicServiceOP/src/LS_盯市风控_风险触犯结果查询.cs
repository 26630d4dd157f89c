/*
 * Fetches oriskwarnresult records without any input and returns the first result object. Call
 * passes null as the input, and the input class has empty pack methods to match. The output class
 * expands the raw ORISKWARNRESULT field into its exposed list.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 盯市风控_风险触犯结果查询
    /// </summary>
    public class LS_盯市风控_风险触犯结果查询 : LogicServiceBase<LSINPUT_盯市风控_风险触犯结果查询, LSOUTPUT_盯市风控_风险触犯结果查询>
    {
        public LS_盯市风控_风险触犯结果查询()
        {
            Info.FunctionId = 1859002;
            Info.Name = "盯市风控_风险触犯结果查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 盯市风控_风险触犯结果查询
        /// </summary>
        public LSOUTPUT_盯市风控_风险触犯结果查询 Call(int companyId = -1)
        {
            // Only index 0 of the CallService result is returned. Null is passed because the input
            // mode is 无.
            return CallService<LSINPUT_盯市风控_风险触犯结果查询, LSOUTPUT_盯市风控_风险触犯结果查询>(null, companyId)[0];
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_盯市风控_风险触犯结果查询 :LSParamBase
    {

        /// <summary>
        /// Nothing is declared here or in PackRow, because Call sends null rather than an input
        /// object.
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
    public class LSOUTPUT_盯市风控_风险触犯结果查询 : LSParamBase
    {
        private readonly System.Collections.Generic.List<oriskwarnresult> _oriskwarnresult;

        /// <summary>
        /// oriskwarnresult;
        /// oriskwarnresult
        /// </summary>
        public System.Collections.Generic.List<oriskwarnresult> Oriskwarnresult { get { return _oriskwarnresult; } }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The explicit cast throws InvalidCastException if the unpacker is not an
            // IT2ResultSet. The readonly list made in the constructor receives the decoded
            // objects.
            UnpackBizObjectList(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw("ORISKWARNRESULT"), _oriskwarnresult);
        }

        public LSOUTPUT_盯市风控_风险触犯结果查询()
        {
            _oriskwarnresult = new System.Collections.Generic.List<oriskwarnresult>();;
        }
    }
}
