/*
 * Queries arbitrage threshold records. The input sends only company_id and operator_no: a header
 * of two int fields, then their values in the same order. Call returns the list that the base
 * CallService produces. The output type fills its seven fields in UnpackRow by reading the reply's
 * columns by name.
 */
namespace O.Common.LogicServiceDE
{
    using System.Collections.Generic;

    // 业务信息_套利阀值查询

    public class LS_期现套利_套利阀值查询
        : O.Common.LogicService.LogicServiceBase<LSINPUT_期现套利_套利阀值查询, LSOUTPUT_期现套利_套利阀值查询>
    {
        public LS_期现套利_套利阀值查询()
        {
            // The output mode here is MultiToMulti, unlike the add service's Single, which matches
            // a Call that hands back a whole list instead of nothing.
            Info.FunctionId = 1403009;
            Info.Name = "期现套利_套利阀值查询";
            Info.SubSystem = O.Common.LogicService.SubSystem.IndexArb;	// 期现套利
            Info.InputParamMode = O.Common.LogicService.ParamMode.Multi;	// 一对多
            Info.OutputParamMode = O.Common.LogicService.ParamMode.MultiToMulti;	// 多对多
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The list is returned exactly as CallService gives it. Nothing here indexes into it or
        /// filters it, so every element it holds reaches the caller.
        /// </summary>
        public List<LSOUTPUT_期现套利_套利阀值查询> Call(LSINPUT_期现套利_套利阀值查询 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 期现套利_套利阀值查询业务的输入参数
    /// </summary>
    public class LSINPUT_期现套利_套利阀值查询 : O.Common.LogicService.LSParamBase
    {
        /// <summary>
        /// Only these two fields are sent. The request carries no arbicombi_id, so this call cannot
        /// ask for a single combination; any narrowing by combination happens on the returned list.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
        }

        /// <summary>
        /// Company goes first and operator second, as in the header. Swapping one line without the
        /// other would put each value under the wrong field name.
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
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

    }

    /// <summary>
    /// 期现套利_套利阀值查询业务的输出参数
    /// </summary>
    public class LSOUTPUT_期现套利_套利阀值查询 : O.Common.LogicService.LSParamBase
    {
        /// <summary>
        /// These backing fields are written only by UnpackRow and by the property setters below.
        /// </summary>
        private int _arbicombi_id;
        private int _company_id;
        private int _operator_no;
        private double _open_nominal_basis;
        private double _open_model_basis;
        private double _close_nominal_basis;
        private double _close_model_basis;

        /// <summary>
        /// Each column is fetched by its name, so the order of these lines does not matter. The
        /// names must match the reply's column names exactly, including arbicombi_id, which the
        /// request never sends.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _arbicombi_id = unpack.GetInt("arbicombi_id");
            _company_id = unpack.GetInt("company_id");
            _operator_no = unpack.GetInt("operator_no");
            _open_nominal_basis = unpack.GetDouble("open_nominal_basis");
            _open_model_basis = unpack.GetDouble("open_model_basis");
            _close_nominal_basis = unpack.GetDouble("close_nominal_basis");
            _close_model_basis = unpack.GetDouble("close_model_basis");
        }

        /// <summary>
        /// 参数名称：arbicombi_id		参数说明：套利组合代码
        /// </summary>
        public int ArbicombiId
        {
            get { return _arbicombi_id; }
            set { _arbicombi_id = value; }
        }

        /// <summary>
        /// 参数名称：company_id		参数说明：公司代码
        /// </summary>
        public int CompanyId
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        /// <summary>
        /// 参数名称：operator_no		参数说明：操作员代码
        /// </summary>
        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }

        /// <summary>
        /// 参数名称：open_nominal_basis		参数说明：开仓名义基差
        /// </summary>
        public double OpenNominalBasis
        {
            get { return _open_nominal_basis; }
            set { _open_nominal_basis = value; }
        }

        /// <summary>
        /// 参数名称：open_model_basis		参数说明：开仓模型基差
        /// </summary>
        public double OpenModelBasis
        {
            get { return _open_model_basis; }
            set { _open_model_basis = value; }
        }

        /// <summary>
        /// 参数名称：close_nominal_basis		参数说明：平仓名义基差
        /// </summary>
        public double CloseNominalBasis
        {
            get { return _close_nominal_basis; }
            set { _close_nominal_basis = value; }
        }

        /// <summary>
        /// 参数名称：close_model_basis		参数说明：平仓模型基差
        /// </summary>
        public double CloseModelBasis
        {
            get { return _close_model_basis; }
            set { _close_model_basis = value; }
        }

    }
}
