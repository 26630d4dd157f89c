/*
 * Sends a batch of yh_opbtaskstatusin objects through the service base class and expects no reply
 * data. The service constructor fills Info, and Call hands the input object and company id to
 * CallService. The input class packs its whole list as one raw field, declared in PackRowHeader
 * and then filled in PackRow. The output class unpacks nothing.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 交易后台调用，生成PB导入运行状态
    /// </summary>
    public class LS_用户公共_PB导入运行状态记录 : LogicServiceBase<LSINPUT_用户公共_PB导入运行状态记录, LSOUTPUT_用户公共_PB导入运行状态记录>
    {
        public LS_用户公共_PB导入运行状态记录()
        {
            Info.FunctionId = 1810002;
            Info.Name = "用户公共_PB导入运行状态记录";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // The output mode 无 pairs with the empty UnpackRow of the output class and with Call
            // returning void.
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 用户公共_PB导入运行状态记录
        /// 交易后台调用，生成PB导入运行状态
        /// </summary>
        public void Call(LSINPUT_用户公共_PB导入运行状态记录 input,int companyId = -1)
        {
            // The return value of CallService is discarded because this function has no output
            // fields to read.
            CallService<LSINPUT_用户公共_PB导入运行状态记录, LSOUTPUT_用户公共_PB导入运行状态记录>(input, companyId);
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_用户公共_PB导入运行状态记录 :LSParamBase
    {
        /// <summary>
        /// Readonly and created in the constructor, so it is never null. Callers add records to the
        /// exposed list in place rather than replacing it, and an empty list is still packed.
        /// </summary>
        private readonly System.Collections.Generic.List<yh_opbtaskstatusin> _obj_pbtaskstatusin_list;

        /// <summary>
        /// yh_opbtaskstatusin
        /// PB导入运行状态记录对象BATCH
        /// </summary>
        public System.Collections.Generic.List<yh_opbtaskstatusin> ObjPbtaskstatusinList { get { return _obj_pbtaskstatusin_list; } }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldRaw("OBJ_PBTASKSTATUSIN_LIST", 16000000);
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // PackBizObjectList turns the entire list into a single value for the one raw field
            // declared in PackRowHeader.
            pack.AddValue(PackBizObjectList<yh_opbtaskstatusin>(_obj_pbtaskstatusin_list));
        }

        public LSINPUT_用户公共_PB导入运行状态记录()
        {
            _obj_pbtaskstatusin_list = new System.Collections.Generic.List<yh_opbtaskstatusin>();
        }
    }

    /// <summary>
    /// 输出参数
    /// </summary>
    public class LSOUTPUT_用户公共_PB导入运行状态记录 : LSParamBase
    {

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
        }

        public LSOUTPUT_用户公共_PB导入运行状态记录()
        {
        }
    }
}
