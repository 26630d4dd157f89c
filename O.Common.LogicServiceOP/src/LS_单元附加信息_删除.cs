/*
 * Sends one row holding only an asset id to remote function 1811007 and reads back one row with an
 * error number, error text and error path text. The LS_ class sets the call description in its
 * constructor and relays input and company id through CallService, keeping only the first reply.
 * The input class declares its single int column and adds its value. The output class fills its
 * three fields from the reply in UnpackRow.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
using RuntimeProtection;
using StringProtection;

namespace O.Common.LogicServiceOP
{
    public class LS_单元附加信息_删除 : LogicServiceBase<LSINPUT_单元附加信息_删除, LSOUTPUT_单元附加信息_删除>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_单元附加信息_删除()
        {
            ModuleGuard.Initialize();
            Info.FunctionId = 1811007;
            Info.Name = StringTable.Get(30006);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_删除 Call(LSINPUT_单元附加信息_删除 input, int companyId = -1)
        {
            // Only the first returned element is handed back. companyId defaults to -1 when
            // omitted.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_单元附加信息_删除 : LSParamBase
    {
        private int _asset_id;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_单元附加信息_删除()
        {
            ModuleGuard.Initialize();
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _asset_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The only column is the asset id, under the same key the add and modify requests use
            // for it.
            pack.AddFieldInt(StringTable.Get(96));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // This value must line up with the one column declared in PackRowHeader.
            pack.AddValue(_asset_id);
        }
    }

    public class LSOUTPUT_单元附加信息_删除 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_删除()
        {
            ModuleGuard.Initialize();
            _error_info = "";
            _error_pathinfo = "";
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
                // CheckString gets the key used in UnpackRow and a limit of 1024 (4000 for the
                // path text), and can alter value through ref before it is assigned.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // These assignments bypass the setters, so unpacked strings are not passed through
            // CheckString.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr(StringTable.Get(12582));
            _error_pathinfo = unpack.GetStr(StringTable.Get(13018));
        }
    }
}
