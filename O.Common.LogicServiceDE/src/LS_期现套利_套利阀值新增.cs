/*
 * Builds and sends the request that adds one arbitrage threshold record. The service class fixes
 * its settings in Info and passes a filled input object to the base CallService. The input type
 * serializes itself in two steps: PackRowHeader declares seven typed fields, then PackRow supplies
 * their values in the same order, so the two methods must change together. The output type reads
 * nothing back from the reply.
 */
namespace O.Common.LogicServiceDE
{
    using System;

    // 业务信息_套利阀值新增

    public class LS_期现套利_套利阀值新增
        : O.Common.LogicService.LogicServiceBase<LSINPUT_期现套利_套利阀值新增, LSOUTPUT_期现套利_套利阀值新增>
    {
        public LS_期现套利_套利阀值新增()
        {
            // Info is filled entirely in the constructor, so every instance carries the same
            // function id, name, subsystem, modes and 60-second timeout before Call runs.
            Info.FunctionId = 1403016;
            Info.Name = "期现套利_套利阀值新增";
            Info.SubSystem = O.Common.LogicService.SubSystem.IndexArb;	// 期现套利
            Info.InputParamMode = O.Common.LogicService.ParamMode.Multi;	// 一对多
            Info.OutputParamMode = O.Common.LogicService.ParamMode.Single;	// 一对一
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Call discards what CallService returns, so this service gives its caller no output
        /// object. companyId is passed on unchanged and is -1 when omitted.
        /// </summary>
        public void Call(LSINPUT_期现套利_套利阀值新增 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// 期现套利_套利阀值新增业务的输入参数
    /// </summary>
    public class LSINPUT_期现套利_套利阀值新增 : O.Common.LogicService.LSParamBase
    {
        /// <summary>
        /// These strings are the wire field names. The header types the ids as ints and the four
        /// basis values as doubles, and each double takes the same two extra size arguments.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "open_nominal_basis", 18, 2);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "open_model_basis", 18, 2);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "close_nominal_basis", 18, 2);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "close_model_basis", 18, 2);
            pack.AddFieldInt("arbicombi_id");
        }

        /// <summary>
        /// AddValue takes no field name, so values are matched to header fields only by position.
        /// The seventh value must stay arbicombi_id, and a new property must be added at the same
        /// place in both methods.
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_open_nominal_basis);
            pack.AddValue(_open_model_basis);
            pack.AddValue(_close_nominal_basis);
            pack.AddValue(_close_model_basis);
            pack.AddValue(_arbicombi_id);
        }

        /// <summary>
        /// 参数名称：company_id		参数说明：公司代码
        /// </summary>
        public int CompanyId
        {
            get { return _company_id; }
            set { _company_id = value; }
        }
        private int _company_id;

        /// <summary>
        /// 参数名称：operator_no		参数说明：操作员代码
        /// </summary>
        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }
        private int _operator_no;

        /// <summary>
        /// 参数名称：open_nominal_basis		参数说明：开仓名义基差
        /// </summary>
        public double OpenNominalBasis
        {
            get { return _open_nominal_basis; }
            set { _open_nominal_basis = value; }
        }
        private double _open_nominal_basis;

        /// <summary>
        /// 参数名称：open_model_basis		参数说明：开仓模型基差
        /// </summary>
        public double OpenModelBasis
        {
            get { return _open_model_basis; }
            set { _open_model_basis = value; }
        }
        private double _open_model_basis;

        /// <summary>
        /// 参数名称：close_nominal_basis		参数说明：平仓名义基差
        /// </summary>
        public double CloseNominalBasis
        {
            get { return _close_nominal_basis; }
            set { _close_nominal_basis = value; }
        }
        private double _close_nominal_basis;

        /// <summary>
        /// 参数名称：close_model_basis		参数说明：平仓模型基差
        /// </summary>
        public double CloseModelBasis
        {
            get { return _close_model_basis; }
            set { _close_model_basis = value; }
        }
        private double _close_model_basis;

        /// <summary>
        /// 参数名称：arbicombi_id		参数说明：套利组合代码
        /// </summary>
        public int ArbicombiId
        {
            get { return _arbicombi_id; }
            set { _arbicombi_id = value; }
        }
        private int _arbicombi_id;

    }

    /// <summary>
    /// 期现套利_套利阀值新增业务的输出参数
    /// </summary>
    public class LSOUTPUT_期现套利_套利阀值新增 : O.Common.LogicService.LSParamBase
    {
        /// <summary>
        /// No column of the reply is read, so an instance of this type holds no data after
        /// unpacking.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
        }
    }
}
