using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// The unit net value and share of each asset unit asked for, as a nested list.
    /// </summary>
    public class LS_证投用户公共_单元详细信息查询 : LogicServiceBase<LSINPUT_证投用户公共_单元详细信息查询, LSOUTPUT_证投用户公共_单元详细信息查询>
    {
        public LS_证投用户公共_单元详细信息查询()
        {
            Info.FunctionId = 1990502;
            Info.Name = "单元详细信息查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_证投用户公共_单元详细信息查询 Call(LSINPUT_证投用户公共_单元详细信息查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：单元详细信息查询，输入参数。
    /// </summary>
    public class LSINPUT_证投用户公共_单元详细信息查询 : LSParamBase
    {
        private readonly List<yh_oasset> _assetrows;

        /// <summary>
        /// 属性：单元列表
        /// </summary>
        public List<yh_oasset> Assetrows
        {
            get {return _assetrows;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("assetrows", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_assetrows));
        }

        public LSINPUT_证投用户公共_单元详细信息查询()
        {
            _assetrows = new List<yh_oasset>();
        }
    }

    /// <summary>
    /// 对应服务：单元详细信息查询，输出参数。
    /// </summary>
    public class LSOUTPUT_证投用户公共_单元详细信息查询 : LSParamBase
    {
        private readonly List<yh_oassetinfo> _assetinfo;

        /// <summary>
        /// 属性：单元信息列表
        /// </summary>
        public List<yh_oassetinfo> Assetinfo
        {
            get {return _assetinfo;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("assetinfo"), _assetinfo);
        }

        public LSOUTPUT_证投用户公共_单元详细信息查询()
        {
            _assetinfo = new List<yh_oassetinfo>();
        }
    }
}
