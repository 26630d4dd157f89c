/*
 * Wraps remote logic function 1402323 as a typed call that returns two result lists. Unlike its
 * neighbours, these types live in O.Common.LogicService and import O.Common.LogicServiceDE. Call
 * passes the input to CallService and keeps the first result. The input class packs its entrust
 * rows into one raw field, under the same field key that the 1402317 input uses but with a
 * different row type. The output class unpacks an error number, error text, error path, then an
 * entrust-detail list followed by a risk-detail list, each from its own raw field.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicServiceDE;

namespace O.Common.LogicService
{
    public class LS_期权交易_个股期权单笔委托 : LogicServiceBase<LSINPUT_期权交易_个股期权单笔委托, LSOUTPUT_期权交易_个股期权单笔委托>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权交易_个股期权单笔委托()
        {
            // Info is set once here: function 1402323, subsystem O, key-value input and output,
            // and a 60-second timeout.
            Info.FunctionId = 1402323;
            Info.Name = 8286.Decode();
            Info.SubSystem = SubSystem.O;
            Info.InputParamMode = ParamMode.KV;
            Info.OutputParamMode = ParamMode.KV;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权交易_个股期权单笔委托 Call(LSINPUT_期权交易_个股期权单笔委托 input, int companyId = -1)
        {
            // Only the first result object is returned. companyId is forwarded as given, -1 when
            // omitted.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_期权交易_个股期权单笔委托 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期权交易_个股期权单笔委托()
        {
            // Readonly and created once; callers add entrust rows through the getter.
            _jy_oexchangebiz_stockoption_entrust = new List<jy_ostockoptionentrust>();
        }

        private readonly List<jy_ostockoptionentrust> _jy_oexchangebiz_stockoption_entrust;
        public List<jy_ostockoptionentrust> JyOexchangebizStockoptionEntrust
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_stockoption_entrust; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // A single raw field with argument 16000000. It must stay paired with the one value
            // PackRow adds.
            pack.AddFieldRaw(8322.Decode(), 16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The entire list, even when empty, is packed into that one value.
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_stockoption_entrust));
        }
    }

    public class LSOUTPUT_期权交易_个股期权单笔委托 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权交易_个股期权单笔委托()
        {
            // Both strings start empty, so they are never null before UnpackRow or a setter runs.
            _error_info = "";
            _error_pathinfo = "";
            // Both result lists exist from construction, so a caller can read them even if nothing
            // was unpacked into them.
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizentrustresultdetail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }

        private int _error_no;
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no;  }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value;  }
        }

        private string _error_info;
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info;  }
            // CheckString gets the value by reference with the error-text key and limit 1024, so
            // it may be altered before it is stored.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, 0.Decode(), 1024);  _error_info = value;  }
        }

        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo;  }
            // Same check as ErrorInfo, but with the error-path key and a limit of 4000.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, 24.Decode(), 4000);  _error_pathinfo = value;  }
        }

        private readonly List<jy_oexchangebizentrustresultdetail> _jy_oexchangebiz_entrustdetail;
        public List<jy_oexchangebizentrustresultdetail> JyOexchangebizEntrustdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_entrustdetail; }
        }

        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_riskdetail; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // These assignments go to the backing fields and skip the setter checks.
            _error_no = unpack.GetInt(196.Decode());
            _error_info = unpack.GetStr(0.Decode());
            _error_pathinfo = unpack.GetStr(24.Decode());
            // The two raw fields are read with different keys into separate lists: entrust details
            // first, then risk details.
            UnpackBizObjectList(unpack.GetRaw(8396.Decode()), _jy_oexchangebiz_entrustdetail);
            UnpackBizObjectList(unpack.GetRaw(8458.Decode()), _jy_oexchangebiz_riskdetail);
        }
    }
}
