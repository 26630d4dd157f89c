// ReSharper disable InconsistentNaming
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
    /// <summary>期现投资预合同_成交认领信息查询逻辑服务</summary>
    public class LS_期现投资预合同_成交认领信息查询 : LogicServiceBase<LSINPUT_期现投资预合同_成交认领信息查询, LSOUTPUT_期现投资预合同_成交认领信息查询>
    {
        /// <inheritdoc />
        public LS_期现投资预合同_成交认领信息查询()
        {
            // Unlike the other services here, the input mode is 无, which matches a Call overload
            // that takes no request object.
            Info.FunctionId          = 1831209;
            Info.Name                = "查询可以进行成交认领的成交";
            Info.SubSystem           = SubSystem.证投;
            Info.InputParamMode      = ParamMode.无;
            Info.OutputParamMode     = ParamMode.单行;
            Info.TimeoutSeconds      = 60;
        }

        /// <summary>调用逻辑服务</summary>
        public LSOUTPUT_期现投资预合同_成交认领信息查询 Call(int companyId = -1)
        {
            // Null is passed as the input, so this method never builds or packs the request class
            // below, and only the first result row is returned.
            return CallService(null, companyId)[0];
        }

    }
    /// <summary>
    /// This request type is empty because both pack methods add nothing. It contributes no fields
    /// and fills the request type parameter of LogicServiceBase.
    /// </summary>
    public class LSINPUT_期现投资预合同_成交认领信息查询 : LSParamBase
    {
        /// <inheritdoc />
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        /// <inheritdoc />
        public override void PackRow(IT2Packer pack)
        {
        }

        /// <inheritdoc />
        public LSINPUT_期现投资预合同_成交认领信息查询()
        {
        }
    }
// ReSharper restore InconsistentNaming
}
