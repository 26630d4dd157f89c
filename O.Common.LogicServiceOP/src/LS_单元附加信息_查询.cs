/*
 * Calls remote function 1811004 with a request that carries no columns and reads back error
 * details plus a list of yh_oassetadditionalinfo records. The LS_ class sets the call description
 * in its constructor. Call hands an empty LSINPUT object and an optional company id to CallService
 * and returns the first reply. In that reply, UnpackRow reads the error number, error text and
 * error path text, then decodes a raw field into the list that Rows exposes.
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
    public class LS_单元附加信息_查询 : LogicServiceBase<LSINPUT_单元附加信息_查询, LSOUTPUT_单元附加信息_查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_单元附加信息_查询()
        {
            ModuleGuard.Initialize();
            Info.FunctionId = 1811004;
            Info.Name = StringTable.Get(30062);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_查询 Call(LSINPUT_单元附加信息_查询 input, int companyId = -1)
        {
            // Only the first element of the CallService result is returned. companyId is -1 unless
            // given.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_单元附加信息_查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_单元附加信息_查询()
        {
            ModuleGuard.Initialize();
        }

        /// <summary>
        /// Declares no columns, so the request row holds no fields. PackRow adds no values to
        /// match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
        }
    }

    public class LSOUTPUT_单元附加信息_查询 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        /// <summary>
        /// Created once in the constructor and never replaced. Rows hands out this same list, so
        /// callers see what UnpackRow adds to it.
        /// </summary>
        private readonly List<yh_oassetadditionalinfo> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_查询()
        {
            ModuleGuard.Initialize();
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<yh_oassetadditionalinfo>();
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _error_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _error_no = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _error_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit is 1024 here and 4000 for the path text. CheckString takes value by
                // ref and can change it before it is stored.
                CheckString(ref value, StringTable.Get(12582), 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _error_pathinfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, StringTable.Get(13018), 4000);
                _error_pathinfo = value;
            }
        }

        public List<yh_oassetadditionalinfo> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _rows;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // These are direct field writes, so the setters' CheckString limits are not applied to
            // unpacked strings.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr(StringTable.Get(12582));
            _error_pathinfo = unpack.GetStr(StringTable.Get(13018));
            // The same raw-field key is used for the record list in the other query reply that
            // carries Rows.
            UnpackBizObjectList(unpack.GetRaw(StringTable.Get(25148)), _rows);
        }
    }
}
