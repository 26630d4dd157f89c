using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 权益查询_指令查看状态更新. Sets the viewed flag ('1' seen, '0' new) of instructions; one
    /// reply row per instruction. Called from 011 Service.cs, 013 Service.cs. The function id is
    /// this controller's own (the real one is unknown).
    /// </summary>
    public class LS_权益查询_指令查看状态更新 : LogicServiceBase<LSINPUT_权益查询_指令查看状态更新, LSOUTPUT_权益查询_指令查看状态更新>
    {
        public LS_权益查询_指令查看状态更新()
        {
            Info.FunctionId = 1991004;
            Info.Name = "权益查询_指令查看状态更新";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Returns every reply row; an empty reply gives an empty list.
        /// </summary>
        public List<LSOUTPUT_权益查询_指令查看状态更新> Call(LSINPUT_权益查询_指令查看状态更新 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：权益查询_指令查看状态更新，输入参数。
    /// </summary>
    public class LSINPUT_权益查询_指令查看状态更新 : LSParamBase
    {
        private readonly List<zl_oinsnewflag> _insnewflag_list;

        /// <summary>
        /// 指令查看标志
        /// </summary>
        public List<zl_oinsnewflag> InsnewflagList
        {
            get { return _insnewflag_list; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("INSNEWFLAG_LIST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_insnewflag_list));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_权益查询_指令查看状态更新()
        {
            _insnewflag_list = new List<zl_oinsnewflag>();
        }
    }

    /// <summary>
    /// 对应服务：权益查询_指令查看状态更新，输出参数。
    /// </summary>
    public class LSOUTPUT_权益查询_指令查看状态更新 : LSParamBase
    {
        private int _inner_error_no;

        /// <summary>
        /// 属性：内部错误代号
        /// </summary>
        public int InnerErrorNo
        {
            get { return _inner_error_no; }
            set { _inner_error_no = value; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _inner_error_no = unpack.GetInt("INNER_ERROR_NO");
        }
    }
}
