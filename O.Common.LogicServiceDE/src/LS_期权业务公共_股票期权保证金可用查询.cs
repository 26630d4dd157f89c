/*
 * Wraps remote logic function 1402009 behind a typed call. The service constructor records the
 * function id, subsystem, key-value parameter modes and timeout. Call forwards a filled input
 * object to CallService and returns the first result. Input rows travel as one raw field:
 * PackRowHeader declares it and PackRow writes the packed list. The output object receives the
 * error number, error text, error path and a list of result rows in UnpackRow, which callers read
 * after checking ErrorNo.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期权业务公共_股票期权保证金可用查询 : LogicServiceBase<LSINPUT_期权业务公共_股票期权保证金可用查询, LSOUTPUT_期权业务公共_股票期权保证金可用查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权业务公共_股票期权保证金可用查询()
        {
            // These settings are assigned once here: function 1402009, subsystem O, key-value
            // input and output, and a wait of at most 60 seconds.
            Info.FunctionId = 1402009;
            Info.Name = 8240.Decode();
            Info.SubSystem = SubSystem.O;
            Info.InputParamMode = ParamMode.KV;
            Info.OutputParamMode = ParamMode.KV;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权业务公共_股票期权保证金可用查询 Call(LSINPUT_期权业务公共_股票期权保证金可用查询 input, int companyId = -1)
        {
            // Results past index 0 are discarded. companyId is forwarded as given, -1 when the
            // caller omits it.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_期权业务公共_股票期权保证金可用查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期权业务公共_股票期权保证金可用查询()
        {
            // A readonly list created up front; callers append query rows through
            // JyObizqueryFuturesQryIn instead of replacing it.
            _jy_obizquery_futures_qry_in = new List<jy_obizqueryqryin>();
        }

        private readonly List<jy_obizqueryqryin> _jy_obizquery_futures_qry_in;
        public List<jy_obizqueryqryin> JyObizqueryFuturesQryIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_obizquery_futures_qry_in; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // One raw field, declared with argument 16000000. It pairs with the single value
            // PackRow adds, so changes to one need the other.
            pack.AddFieldRaw(7592.Decode(), 16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Packs every row of the list, or none if it is empty, into one value.
            pack.AddValue(PackBizObjectList(_jy_obizquery_futures_qry_in));
        }
    }

    public class LSOUTPUT_期权业务公共_股票期权保证金可用查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权业务公共_股票期权保证金可用查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_obizquery_option_enable_deposit = new List<jy_obizqueryoptionenabledeposit>();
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
            // The string is passed by reference to CheckString with its key and the limit 1024
            // before being kept.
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

        private readonly List<jy_obizqueryoptionenabledeposit> _jy_obizquery_option_enable_deposit;
        public List<jy_obizqueryoptionenabledeposit> JyObizqueryOptionEnableDeposit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_obizquery_option_enable_deposit; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Assigns the fields directly, skipping the setter checks, then reads the raw list
            // field into the constructor-built list.
            _error_no = unpack.GetInt(196.Decode());
            _error_info = unpack.GetStr(0.Decode());
            _error_pathinfo = unpack.GetStr(24.Decode());
            UnpackBizObjectList(unpack.GetRaw(7650.Decode()), _jy_obizquery_option_enable_deposit);
        }
    }
}
