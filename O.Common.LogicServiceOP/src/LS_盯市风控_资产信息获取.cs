/*
 * Sends a list of jy_ofundinfo objects and gets back ofundassetinfo records in the first result
 * object. Callers add entries to the input's Rows list, which PackRow turns into one raw ROWS
 * field. Call passes the input and company id to CallService and returns index 0 of the result.
 * The output class expands the raw OFUNDASSETINFO field into its exposed list.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 盯市风控_资产信息获取
    /// </summary>
    public class LS_盯市风控_资产信息获取 : LogicServiceBase<LSINPUT_盯市风控_资产信息获取, LSOUTPUT_盯市风控_资产信息获取>
    {
        public LS_盯市风控_资产信息获取()
        {
            Info.FunctionId = 1859001;
            Info.Name = "盯市风控_资产信息获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 盯市风控_资产信息获取
        /// 盯市风控_资产信息获取
        /// </summary>
        public LSOUTPUT_盯市风控_资产信息获取 Call(LSINPUT_盯市风控_资产信息获取 input,int companyId = -1)
        {
            // Elements after index 0 of the CallService result are ignored.
            return CallService<LSINPUT_盯市风控_资产信息获取, LSOUTPUT_盯市风控_资产信息获取>(input, companyId)[0];
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_盯市风控_资产信息获取 :LSParamBase
    {
        /// <summary>
        /// Readonly with no setter, so entries are added in place and the list is never null. An
        /// empty list is still packed and sent.
        /// </summary>
        private readonly System.Collections.Generic.List<jy_ofundinfo> _rows;

        /// <summary>
        /// jy_ofundinfo;
        /// 计算基金
        /// </summary>
        public System.Collections.Generic.List<jy_ofundinfo> Rows { get { return _rows; } }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Declares the single raw field that PackRow fills, so there is exactly one value per
            // header field.
            pack.AddFieldRaw("ROWS", 16000000);
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // PackBizObjectList converts the whole list into the one value for ROWS.
            pack.AddValue(PackBizObjectList<jy_ofundinfo>(_rows));
        }

        public LSINPUT_盯市风控_资产信息获取()
        {
            _rows = new System.Collections.Generic.List<jy_ofundinfo>();
        }
    }

    /// <summary>
    /// 输出参数
    /// </summary>
    public class LSOUTPUT_盯市风控_资产信息获取 : LSParamBase
    {
        private readonly System.Collections.Generic.List<ofundassetinfo> _ofundassetinfo;

        /// <summary>
        /// ofundassetinfo;
        /// ofundassetinfo
        /// </summary>
        public System.Collections.Generic.List<ofundassetinfo> Ofundassetinfo { get { return _ofundassetinfo; } }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The cast to IT2ResultSet throws if the unpacker does not implement it. Decoded
            // ofundassetinfo objects go into the list made in the constructor.
            UnpackBizObjectList(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw("OFUNDASSETINFO"), _ofundassetinfo);
        }

        public LSOUTPUT_盯市风控_资产信息获取()
        {
            _ofundassetinfo = new System.Collections.Generic.List<ofundassetinfo>();;
        }
    }
}
