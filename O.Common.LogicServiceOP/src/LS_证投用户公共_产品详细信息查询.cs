using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// The unit net value and share of each fund asked for, as a nested list.
    /// </summary>
    public class LS_证投用户公共_产品详细信息查询 : LogicServiceBase<LSINPUT_证投用户公共_产品详细信息查询, LSOUTPUT_证投用户公共_产品详细信息查询>
    {
        public LS_证投用户公共_产品详细信息查询()
        {
            Info.FunctionId = 1990501;
            Info.Name = "产品详细信息查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_证投用户公共_产品详细信息查询 Call(LSINPUT_证投用户公共_产品详细信息查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：产品详细信息查询，输入参数。
    /// </summary>
    public class LSINPUT_证投用户公共_产品详细信息查询 : LSParamBase
    {
        private readonly List<yh_ofund> _fundrows;

        /// <summary>
        /// 属性：产品列表
        /// </summary>
        public List<yh_ofund> Fundrows
        {
            get {return _fundrows;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("fundrows", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_fundrows));
        }

        public LSINPUT_证投用户公共_产品详细信息查询()
        {
            _fundrows = new List<yh_ofund>();
        }
    }

    /// <summary>
    /// 对应服务：产品详细信息查询，输出参数。
    /// </summary>
    public class LSOUTPUT_证投用户公共_产品详细信息查询 : LSParamBase
    {
        private readonly List<yh_ofundinfo> _fundinfo;

        /// <summary>
        /// 属性：产品信息列表
        /// </summary>
        public List<yh_ofundinfo> Fundinfo
        {
            get {return _fundinfo;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("fundinfo"), _fundinfo);
        }

        public LSOUTPUT_证投用户公共_产品详细信息查询()
        {
            _fundinfo = new List<yh_ofundinfo>();
        }
    }
}
