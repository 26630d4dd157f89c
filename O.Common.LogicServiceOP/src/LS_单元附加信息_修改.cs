/*
 * Sends one row holding an asset id and two double values to remote function 1811006 and reads
 * back one row of error details. The LS_ class fills in the call description in its constructor.
 * Call passes the filled LSINPUT object and an optional company id to the base class's CallService
 * and returns the first reply. The input class declares its three columns in PackRowHeader and
 * supplies their values in PackRow. The output class reads the error number, error text and error
 * path text in UnpackRow.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
using RuntimeProtection;
using StringProtection;

namespace O.Common.LogicServiceOP
{
    public class LS_单元附加信息_修改 : LogicServiceBase<LSINPUT_单元附加信息_修改, LSOUTPUT_单元附加信息_修改>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_单元附加信息_修改()
        {
            ModuleGuard.Initialize();
            // This id picks the remote function. The neighbouring add, delete and query classes
            // use 1811005, 1811007 and 1811004.
            Info.FunctionId = 1811006;
            Info.Name = StringTable.Get(29978);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_修改 Call(LSINPUT_单元附加信息_修改 input, int companyId = -1)
        {
            // Only element 0 of what CallService returns is used. companyId is -1 when the caller
            // leaves it out.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// Request parameters. The header and the row must list the same fields in the same order.
    /// </summary>
    public class LSINPUT_单元附加信息_修改 : LSParamBase
    {
        private int _asset_id;

        private double _deposit_up_ratio;

        private double _fee_up_ratio;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_单元附加信息_修改()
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
            // The columns are the int asset id followed by two doubles, each declared with 15 and
            // 8 as its size arguments. PackRow must add values in exactly this order.
            pack.AddFieldInt(StringTable.Get(96));
            pack.AddFieldDouble(StringTable.Get(22738), 15, 8);
            pack.AddFieldDouble(StringTable.Get(22774), 15, 8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The values follow the header order. Swapping two of these lines would put a ratio
            // under the asset id column.
            pack.AddValue(_asset_id);
            pack.AddValue(_deposit_up_ratio);
            pack.AddValue(_fee_up_ratio);
        }
    }

    /// <summary>
    /// Single reply row. Both strings start empty, so callers never see null before UnpackRow runs.
    /// </summary>
    public class LSOUTPUT_单元附加信息_修改 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_单元附加信息_修改()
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
                // The limit is 1024 here and 4000 for the path text. CheckString receives value by
                // ref and may change it before it is stored.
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
            // Direct field writes skip the setters, so the CheckString limits are not applied to
            // values read from the reply.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr(StringTable.Get(12582));
            _error_pathinfo = unpack.GetStr(StringTable.Get(13018));
        }
    }
}
