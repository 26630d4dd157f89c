/*
 * Calls remote function 1830401 with one row holding a company id and reads back a list of
 * ofundmodel records. The LS_ class sets the call description in its constructor. Call forwards
 * the input and an optional company id to CallService and returns the first reply. The input class
 * declares and adds a single int column. The output class carries no error fields; its UnpackRow
 * only decodes one raw field into the list exposed by FundmodelList.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;
using RuntimeProtection;
using StringProtection;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据导入_产品模板查询 : LogicServiceBase<LSINPUT_历史数据导入_产品模板查询, LSOUTPUT_历史数据导入_产品模板查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_历史数据导入_产品模板查询()
        {
            ModuleGuard.Initialize();
            Info.FunctionId = 1830401;
            Info.Name = StringTable.Get(30090);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_产品模板查询 Call(LSINPUT_历史数据导入_产品模板查询 input, int companyId = -1)
        {
            // companyId here is a separate argument from the CompanyId packed into the request
            // row. Both reach CallService, and this one is -1 when omitted.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_历史数据导入_产品模板查询 : LSParamBase
    {
        private int _company_id;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_产品模板查询()
        {
            ModuleGuard.Initialize();
        }

        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _company_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _company_id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The only request column. PackRow must add exactly one int to match it.
            pack.AddFieldInt(StringTable.Get(54));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
        }
    }

    public class LSOUTPUT_历史数据导入_产品模板查询 : LSParamBase
    {
        /// <summary>
        /// Created once in the constructor and never replaced. FundmodelList returns this instance,
        /// so callers see the records UnpackRow adds.
        /// </summary>
        private readonly List<ofundmodel> _fundmodel_list;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_产品模板查询()
        {
            ModuleGuard.Initialize();
            _fundmodel_list = new List<ofundmodel>();
        }

        public List<ofundmodel> FundmodelList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fundmodel_list;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // No error number or text is read from this reply, only the raw list field decoded
            // into _fundmodel_list.
            UnpackBizObjectList(unpack.GetRaw(StringTable.Get(30126)), _fundmodel_list);
        }
    }
}
