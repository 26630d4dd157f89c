/*
 * Wraps remote logic function 1402008 as a typed call that returns one output object. The service
 * constructor fixes the call's metadata, and Call hands the input to the inherited CallService and
 * keeps only the first result. The input class sends its list as a single raw field, declared in
 * PackRowHeader and filled in PackRow. The output class unpacks an error number, two error strings
 * and a raw list of result rows. Callers fill the input list through its getter before calling,
 * then inspect ErrorNo.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期权业务公共_标的券数量可用查询 : LogicServiceBase<LSINPUT_期权业务公共_标的券数量可用查询, LSOUTPUT_期权业务公共_标的券数量可用查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权业务公共_标的券数量可用查询()
        {
            // The metadata is written once per instance: function 1402008, subsystem O, key-value
            // modes both ways and a 60-second timeout.
            Info.FunctionId = 1402008;
            Info.Name = 8126.Decode();
            Info.SubSystem = SubSystem.O;
            Info.InputParamMode = ParamMode.KV;
            Info.OutputParamMode = ParamMode.KV;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权业务公共_标的券数量可用查询 Call(LSINPUT_期权业务公共_标的券数量可用查询 input, int companyId = -1)
        {
            // Indexing with 0 returns the first result object only. companyId, -1 by default, goes
            // through untouched.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_期权业务公共_标的券数量可用查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期权业务公共_标的券数量可用查询()
        {
            // The input rows use a different element type from the output rows. The list itself is
            // readonly and only ever filled through JyObizquerySpotEnableAmountIn.
            _jy_obizquery_spot_enable_amount_in = new List<jy_ooptionenableamountin>();
        }

        private readonly List<jy_ooptionenableamountin> _jy_obizquery_spot_enable_amount_in;
        public List<jy_ooptionenableamountin> JyObizquerySpotEnableAmountIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_obizquery_spot_enable_amount_in; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // One raw field is declared here with argument 16000000, matching the single value
            // PackRow adds.
            pack.AddFieldRaw(8168.Decode(), 16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the full list, possibly empty, into one packed value.
            pack.AddValue(PackBizObjectList(_jy_obizquery_spot_enable_amount_in));
        }
    }

    public class LSOUTPUT_期权业务公共_标的券数量可用查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期权业务公共_标的券数量可用查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_obizquery_spot_enable_amount = new List<jy_ooptionbidenableamountout>();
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
            // CheckString receives the value by reference along with the error-text key and the
            // limit 1024, and may change it before assignment.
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

        private readonly List<jy_ooptionbidenableamountout> _jy_obizquery_spot_enable_amount;
        public List<jy_ooptionbidenableamountout> JyObizquerySpotEnableAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_obizquery_spot_enable_amount; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow bypasses the setters, so CheckString is not run on these values. The raw
            // field is read into the list that was created in the constructor.
            _error_no = unpack.GetInt(196.Decode());
            _error_info = unpack.GetStr(0.Decode());
            _error_pathinfo = unpack.GetStr(24.Decode());
            UnpackBizObjectList(unpack.GetRaw(7874.Decode()), _jy_obizquery_spot_enable_amount);
        }
    }
}
