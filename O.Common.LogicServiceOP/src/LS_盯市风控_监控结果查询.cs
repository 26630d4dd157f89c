/*
 * Fetches ofkclientusemonitorresult records without any input and returns the first result object.
 * Call passes null as the input, matching the empty pack methods of the input class. It keeps only
 * index 0 of what CallService returns. The output class expands the raw OFKCLIENTUSEMONITORRESULT
 * field into its exposed list.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 盯市风控_监控结果查询
    /// </summary>
    public class LS_盯市风控_监控结果查询 : LogicServiceBase<LSINPUT_盯市风控_监控结果查询, LSOUTPUT_盯市风控_监控结果查询>
    {
        public LS_盯市风控_监控结果查询()
        {
            Info.FunctionId = 1859000;
            Info.Name = "盯市风控_监控结果查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 盯市风控_监控结果查询
        /// 盯市风控_监控结果查询
        /// </summary>
        public LSOUTPUT_盯市风控_监控结果查询 Call(int companyId = -1)
        {
            // Only index 0 is returned. The null input is consistent with the input mode 无 set in
            // the constructor.
            return CallService<LSINPUT_盯市风控_监控结果查询, LSOUTPUT_盯市风控_监控结果查询>(null, companyId)[0];
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_盯市风控_监控结果查询 :LSParamBase
    {

        /// <summary>
        /// There are no fields to declare. The class only supplies the generic input type for the
        /// base class.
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
    public class LSOUTPUT_盯市风控_监控结果查询 : LSParamBase
    {
        private readonly System.Collections.Generic.List<ofkclientusemonitorresult> _ofkclientusemonitorresult;

        /// <summary>
        /// ofkclientusemonitorresult;
        /// ofkclientusemonitorresult
        /// </summary>
        public System.Collections.Generic.List<ofkclientusemonitorresult> Ofkclientusemonitorresult { get { return _ofkclientusemonitorresult; } }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The explicit cast throws InvalidCastException if the unpacker is not an
            // IT2ResultSet. Decoded objects go into the readonly list created in the constructor.
            UnpackBizObjectList(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw("OFKCLIENTUSEMONITORRESULT"), _ofkclientusemonitorresult);
        }

        public LSOUTPUT_盯市风控_监控结果查询()
        {
            _ofkclientusemonitorresult = new System.Collections.Generic.List<ofkclientusemonitorresult>();;
        }
    }
}
