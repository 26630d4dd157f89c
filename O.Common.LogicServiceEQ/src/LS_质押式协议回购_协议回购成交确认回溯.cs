using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 质押式协议回购_协议回购成交确认回溯. Rolls back confirmed repo deals by deal serial number; one
    /// reply row per deal. Called from 013 Service.cs. The function id is this controller's own
    /// (the real one is unknown).
    /// </summary>
    public class LS_质押式协议回购_协议回购成交确认回溯 : LogicServiceBase<LSINPUT_质押式协议回购_协议回购成交确认回溯, LSOUTPUT_质押式协议回购_协议回购成交确认回溯>
    {
        public LS_质押式协议回购_协议回购成交确认回溯()
        {
            Info.FunctionId = 1991017;
            Info.Name = "质押式协议回购_协议回购成交确认回溯";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Returns every reply row; an empty reply gives an empty list.
        /// </summary>
        public List<LSOUTPUT_质押式协议回购_协议回购成交确认回溯> Call(LSINPUT_质押式协议回购_协议回购成交确认回溯 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：质押式协议回购_协议回购成交确认回溯，输入参数。
    /// </summary>
    public class LSINPUT_质押式协议回购_协议回购成交确认回溯 : LSParamBase
    {
        private readonly List<jy_oxyhg_dealconfirmbacktrack_inparam> _jy_oxyhg_dealconfirmbacktrack_inparam;

        /// <summary>
        /// 回溯成交序号
        /// </summary>
        public List<jy_oxyhg_dealconfirmbacktrack_inparam> JyOxyhgDealconfirmbacktrackInparam
        {
            get { return _jy_oxyhg_dealconfirmbacktrack_inparam; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("JY_OXYHG_DEALCONFIRMBACKTRACK_INPARAM", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_oxyhg_dealconfirmbacktrack_inparam));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_质押式协议回购_协议回购成交确认回溯()
        {
            _jy_oxyhg_dealconfirmbacktrack_inparam = new List<jy_oxyhg_dealconfirmbacktrack_inparam>();
        }
    }

    /// <summary>
    /// 对应服务：质押式协议回购_协议回购成交确认回溯，输出参数。
    /// </summary>
    public class LSOUTPUT_质押式协议回购_协议回购成交确认回溯 : LSParamBase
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
            _error_no = unpack.GetInt("ERROR_NO");
        }
    }
}
