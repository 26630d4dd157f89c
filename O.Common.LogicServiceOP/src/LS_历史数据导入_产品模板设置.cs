/*
 * Wraps function 1830402 of subsystem 证投 as a typed call that sends one row and expects no output.
 * The constructor of LS_历史数据导入_产品模板设置 fills Info before any call is made. Call hands the input to
 * CallService, and the input object writes a field header and then the matching values through the
 * IT2Packer.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据导入_产品模板设置 : LogicServiceBase<LSINPUT_历史数据导入_产品模板设置, LSOUTPUT_历史数据导入_产品模板设置>
    {
        public LS_历史数据导入_产品模板设置()
        {
            Info.FunctionId = 1830402;
            Info.Name = @"历史数据导入_产品模板设置";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // With output mode 无, LSOUTPUT_历史数据导入_产品模板设置 unpacks nothing, and Call returns void.
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_历史数据导入_产品模板设置 input, int companyId = -1)
        {
            // Any result from CallService is ignored, because this function declares no output
            // rows.
            CallService(input, companyId);
        }
    }

    public class LSINPUT_历史数据导入_产品模板设置 : LSParamBase
    {
        /// <summary>
        /// The list is readonly, so callers fill it through FundmodelList rather than replacing it.
        /// </summary>
        private readonly List<ofundmodel> _fundmodel_list;

        public List<ofundmodel> FundmodelList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fundmodel_list;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The whole list travels as one raw field capped at 16000000 bytes. It must stay the
            // only field so that it lines up with the single value in PackRow.
            pack.AddFieldRaw(@"fundmodel_in", 16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_fundmodel_list));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_产品模板设置()
        {
            _fundmodel_list = new List<ofundmodel>();
        }
    }

    public class LSOUTPUT_历史数据导入_产品模板设置 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_产品模板设置()
        {
        }
    }
}
