using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The stockholder account that a combination trades under on a market.
    /// </summary>
    public class LS_产品_组合股东获取 : LogicServiceBase<LSINPUT_产品_组合股东获取, LSOUTPUT_产品_组合股东获取>
    {
        public LS_产品_组合股东获取()
        {
            Info.FunctionId = 1990003;
            Info.Name = "组合股东获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_产品_组合股东获取 Call(LSINPUT_产品_组合股东获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：组合股东获取，输入参数。
    /// </summary>
    public class LSINPUT_产品_组合股东获取 : LSParamBase
    {
        private int _combi_id;
        private int _market_no;
        private int _company_id;

        /// <summary>
        /// 属性：组合序号
        /// </summary>
        public int CombiId
        {
            get {return _combi_id;}
            set {_combi_id = value;}
        }

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get {return _market_no;}
            set {_market_no = value;}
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
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("company_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            pack.AddValue(_company_id);
        }
    }

    /// <summary>
    /// 对应服务：组合股东获取，输出参数。
    /// </summary>
    public class LSOUTPUT_产品_组合股东获取 : LSParamBase
    {
        private string _stockholder_id;

        /// <summary>
        /// 属性：股东代码
        /// </summary>
        public string StockholderId
        {
            get {return _stockholder_id;}
            set { CheckString(ref value, "stockholder_id", 32);  _stockholder_id = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _stockholder_id = unpack.GetStr("stockholder_id");
        }

        public LSOUTPUT_产品_组合股东获取()
        {
            _stockholder_id = "";
        }
    }
}
