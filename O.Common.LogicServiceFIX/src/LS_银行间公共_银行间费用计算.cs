using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：银行间费用计算。Service 1992020 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间公共_银行间费用计算 : LogicServiceBase<LSINPUT_银行间公共_银行间费用计算, LSOUTPUT_银行间公共_银行间费用计算>
    {
        public LS_银行间公共_银行间费用计算()
        {
            Info.FunctionId = 1992020;
            Info.Name = "银行间费用计算";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Every reply row comes back, one output each.
        /// </summary>
        public List<LSOUTPUT_银行间公共_银行间费用计算> Call(LSINPUT_银行间公共_银行间费用计算 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：银行间费用计算，输入参数。
    /// </summary>
    public class LSINPUT_银行间公共_银行间费用计算 : LSParamBase
    {
        private readonly List<zl_obankfee> _bankfee_in;

        /// <summary>
        /// 属性：费用计算输入
        /// </summary>
        public List<zl_obankfee> BankfeeIn
        {
            get { return _bankfee_in; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("bankfee_in", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_bankfee_in));
        }

        public LSINPUT_银行间公共_银行间费用计算()
        {
            _bankfee_in = new List<zl_obankfee>();
        }
    }

    /// <summary>
    /// 对应服务：银行间费用计算，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间公共_银行间费用计算 : LSParamBase
    {
        private readonly List<zl_obankfee> _bankfee_out;

        /// <summary>
        /// 属性：费用计算结果
        /// </summary>
        public List<zl_obankfee> BankfeeOut
        {
            get { return _bankfee_out; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("bankfee_out"), _bankfee_out);
        }

        public LSOUTPUT_银行间公共_银行间费用计算()
        {
            _bankfee_out = new List<zl_obankfee>();
        }
    }
}
