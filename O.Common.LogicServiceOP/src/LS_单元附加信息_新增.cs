/*
 * Sends one row holding an asset id and two double values to remote function 1811005 and reads
 * back one row of error details. The request layout matches the one used by function 1811006, with
 * the same keys, types and order. The LS_ class fixes the call description in its constructor.
 * Call forwards the input and an optional company id to CallService and returns the first reply.
 * The output class reads the error number, error text and error path text in UnpackRow.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
using RuntimeProtection;
using StringProtection;

namespace O.Common.LogicServiceOP
{
    public class LS_单元附加信息_新增 : LogicServiceBase<LSINPUT_单元附加信息_新增, LSOUTPUT_单元附加信息_新增>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_单元附加信息_新增()
        {
            ModuleGuard.Initialize();
            // Identifies the remote function. Modify, delete and query use 1811006, 1811007 and
            // 1811004.
            Info.FunctionId = 1811005;
            Info.Name = StringTable.Get(30034);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_新增 Call(LSINPUT_单元附加信息_新增 input, int companyId = -1)
        {
            // Element 0 of the CallService result is the reply. A companyId of -1 is passed when
            // the caller gives none.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// Request parameters. The column list in PackRowHeader and the value list in PackRow must stay
    /// in step.
    /// </summary>
    public class LSINPUT_单元附加信息_新增 : LSParamBase
    {
        private int _asset_id;

        private double _deposit_up_ratio;

        private double _fee_up_ratio;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_单元附加信息_新增()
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

        public double DepositUpRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deposit_up_ratio;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _deposit_up_ratio = value;
            }
        }

        public double FeeUpRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fee_up_ratio;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fee_up_ratio = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The int asset id comes first, then two double columns declared with 15 and 8 as size
            // arguments. The value order in PackRow must match.
            pack.AddFieldInt(StringTable.Get(96));
            pack.AddFieldDouble(StringTable.Get(22738), 15, 8);
            pack.AddFieldDouble(StringTable.Get(22774), 15, 8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Added in header order. A reordering here without the same change above would put
            // values under the wrong columns.
            pack.AddValue(_asset_id);
            pack.AddValue(_deposit_up_ratio);
            pack.AddValue(_fee_up_ratio);
        }
    }

    /// <summary>
    /// Single reply row. Both strings are initialised to empty so they are never null.
    /// </summary>
    public class LSOUTPUT_单元附加信息_新增 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_新增()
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
                // The key is shared with UnpackRow. The limit is 1024 here and 4000 for the path
                // text, and CheckString can rewrite value via ref.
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
            // Writing the fields directly means the setters' CheckString limits do not apply to
            // values from the reply.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr(StringTable.Get(12582));
            _error_pathinfo = unpack.GetStr(StringTable.Get(13018));
        }
    }
}
