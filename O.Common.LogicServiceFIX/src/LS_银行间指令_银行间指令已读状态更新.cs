using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：银行间指令已读状态更新。Service 1992028 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间指令_银行间指令已读状态更新 : LogicServiceBase<LSINPUT_银行间指令_银行间指令已读状态更新, LSOUTPUT_银行间指令_银行间指令已读状态更新>
    {
        public LS_银行间指令_银行间指令已读状态更新()
        {
            Info.FunctionId = 1992028;
            Info.Name = "银行间指令已读状态更新";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Every reply row comes back, one output each.
        /// </summary>
        public List<LSOUTPUT_银行间指令_银行间指令已读状态更新> Call(LSINPUT_银行间指令_银行间指令已读状态更新 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：银行间指令已读状态更新，输入参数。
    /// </summary>
    public class LSINPUT_银行间指令_银行间指令已读状态更新 : LSParamBase
    {
        private readonly List<zl_oinsnewflag> _insnewflag_list;

        /// <summary>
        /// 属性：指令已读标志
        /// </summary>
        public List<zl_oinsnewflag> InsnewflagList
        {
            get { return _insnewflag_list; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("insnewflag_list", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_insnewflag_list));
        }

        public LSINPUT_银行间指令_银行间指令已读状态更新()
        {
            _insnewflag_list = new List<zl_oinsnewflag>();
        }
    }

    /// <summary>
    /// 对应服务：银行间指令已读状态更新，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间指令_银行间指令已读状态更新 : LSParamBase
    {
        private int _error_no;

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
        }
    }
}
