/*
 * Wraps remote logic function 1402317 as a typed call. The input class packs its list of entrust
 * rows into one raw field before CallService sends it. Call returns the first result as the output
 * type named in the base class.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期权交易_个股期权标的券锁定解锁委托 : LogicServiceBase<LSINPUT_期权交易_个股期权标的券锁定解锁委托, LSOUTPUT_期权交易_个股期权标的券锁定解锁委托>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权交易_个股期权标的券锁定解锁委托()
        {
            // Every Call on this instance uses function 1402317, subsystem O, key-value modes and
            // a 60-second timeout.
            Info.FunctionId = 1402317;
            Info.Name = 8514.Decode();
            Info.SubSystem = SubSystem.O;
            Info.InputParamMode = ParamMode.KV;
            Info.OutputParamMode = ParamMode.KV;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权交易_个股期权标的券锁定解锁委托 Call(LSINPUT_期权交易_个股期权标的券锁定解锁委托 input, int companyId = -1)
        {
            // companyId is forwarded unchanged (default -1), and only element 0 of the results is
            // kept.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_期权交易_个股期权标的券锁定解锁委托 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期权交易_个股期权标的券锁定解锁委托()
        {
            // The list is readonly and filled by callers through JyOexchangebizStockoptionEntrust.
            _jy_oexchangebiz_stockoption_entrust = new List<jy_ostockoptionbidentrustin>();
        }

        private readonly List<jy_ostockoptionbidentrustin> _jy_oexchangebiz_stockoption_entrust;
        public List<jy_ostockoptionbidentrustin> JyOexchangebizStockoptionEntrust
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_stockoption_entrust; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares one raw field with argument 16000000, and PackRow adds its single value.
            pack.AddFieldRaw(8322.Decode(), 16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_stockoption_entrust));
        }
    }
}
