/*
 * Wraps remote logic function 1402006 as a typed, single-result call. The service class sets its
 * call metadata in the constructor, and Call passes a filled input object to the inherited
 * CallService. The input class turns its object list into one raw field: PackRowHeader declares
 * the field and PackRow supplies its value. The output class reads an error number, error text,
 * error path and a raw list back in UnpackRow. Callers fill the input list through its getter,
 * call, and then check ErrorNo before using the result list.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期权业务公共_期权最大可买入数量查询 : LogicServiceBase<LSINPUT_期权业务公共_期权最大可买入数量查询, LSOUTPUT_期权业务公共_期权最大可买入数量查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权业务公共_期权最大可买入数量查询()
        {
            // Info is set only here and the shown code never changes it later, so every Call on
            // this instance uses function 1402006, subsystem O, key-value input and output, and a
            // 60-second timeout.
            Info.FunctionId = 1402006;
            Info.Name = 7940.Decode();
            Info.SubSystem = SubSystem.O;
            Info.InputParamMode = ParamMode.KV;
            Info.OutputParamMode = ParamMode.KV;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权业务公共_期权最大可买入数量查询 Call(LSINPUT_期权业务公共_期权最大可买入数量查询 input, int companyId = -1)
        {
            // companyId reaches CallService unchanged and defaults to -1 when omitted. Only
            // element 0 of the result is returned, and any further results are dropped.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_期权业务公共_期权最大可买入数量查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期权业务公共_期权最大可买入数量查询()
        {
            // The list is built once and its field is readonly, so callers add rows through the
            // getter rather than assigning a new list.
            _jy_obizquery_opt_buy_amount_max_in = new List<jy_obizqueryoptbuyamountmaxin>();
        }

        private readonly List<jy_obizqueryoptbuyamountmaxin> _jy_obizquery_opt_buy_amount_max_in;
        public List<jy_obizqueryoptbuyamountmaxin> JyObizqueryOptBuyAmountMaxIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_obizquery_opt_buy_amount_max_in; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares exactly one raw field with the argument 16000000. PackRow adds exactly one
            // value, so the two methods must stay in step.
            pack.AddFieldRaw(7986.Decode(), 16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The whole list, including an empty one, becomes a single value through
            // PackBizObjectList.
            pack.AddValue(PackBizObjectList(_jy_obizquery_opt_buy_amount_max_in));
        }
    }

    public class LSOUTPUT_期权业务公共_期权最大可买入数量查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权业务公共_期权最大可买入数量查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_obizquery_spot_buy_amount_max = new List<jy_obizqueryoptbuyamountmaxout>();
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
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, 0.Decode(), 1024);  _error_info = value;  }
        }

        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo;  }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, 24.Decode(), 4000);  _error_pathinfo = value;  }
        }

        private readonly List<jy_obizqueryoptbuyamountmaxout> _jy_obizquery_spot_buy_amount_max;
        public List<jy_obizqueryoptbuyamountmaxout> JyObizquerySpotBuyAmountMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_obizquery_spot_buy_amount_max; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Writes the backing fields directly, so the setters' CheckString limits do not apply
            // to unpacked values. The raw list field is then read into the list created in the
            // constructor.
            _error_no = unpack.GetInt(196.Decode());
            _error_info = unpack.GetStr(0.Decode());
            _error_pathinfo = unpack.GetStr(24.Decode());
            UnpackBizObjectList(unpack.GetRaw(8058.Decode()), _jy_obizquery_spot_buy_amount_max);
        }
    }
}
