using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// A security's information by market and code.
    /// </summary>
    public class LS_基础信息_证券信息获取 : LogicServiceBase<LSINPUT_基础信息_证券信息获取, LSOUTPUT_基础信息_证券信息获取>
    {
        public LS_基础信息_证券信息获取()
        {
            Info.FunctionId = 1990014;
            Info.Name = "证券信息获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_基础信息_证券信息获取 Call(LSINPUT_基础信息_证券信息获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：证券信息获取，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_证券信息获取 : LSParamBase
    {
        private int _market_no;
        private string _report_code;

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get {return _market_no;}
            set {_market_no = value;}
        }

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get {return _report_code;}
            set { CheckString(ref value, "report_code", 32);  _report_code = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
        }

        public LSINPUT_基础信息_证券信息获取()
        {
            _report_code = "";
        }
    }

    /// <summary>
    /// 对应服务：证券信息获取，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_证券信息获取 : LSParamBase
    {
        private int _frozen_code;

        /// <summary>
        /// 属性：冻结代码
        /// </summary>
        public int FrozenCode
        {
            get {return _frozen_code;}
            set {_frozen_code = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _frozen_code = unpack.GetInt("frozen_code");
        }
    }
}
