/*
 * Describes one call to service function 1830213. The input class packs five values into a single
 * row, the service class sends that row through CallService, and the output class reads back an
 * error number, two error texts and a batch number. PackRowHeader declares the fields, and PackRow
 * supplies the values in the same order and with the same types (four ints, then one char), so the
 * two methods must change together. Call keeps only the first reply row, which matches the
 * single-row output mode set in the constructor.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Holds the request row. PackRow sends every field even when it was never set, so an int the
    /// caller leaves alone goes out as 0.
    /// </summary>
    public class LSINPUT_离线导入_成交流水删除 : LSParamBase
    {
        int _company_id;
        int _fund_id;
        int _asset_id;
        int _operator_no;
        char _capital_account_type;

        public int CompanyId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _company_id = value; }
        }

        public int FundId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        public int AssetId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        public int OperatorNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _operator_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _operator_no = value; }
        }

        public char CapitalAccountType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _capital_account_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _capital_account_type = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Field names come from StringTable by index. Each index must stay at the same
            // position as its value in PackRow.
            pack.AddFieldInt(StringTable.Get(54));
            pack.AddFieldInt(StringTable.Get(78));
            pack.AddFieldInt(StringTable.Get(96));
            pack.AddFieldInt(StringTable.Get(5182));
            // This is the only char field. AddFieldChar matches the char value that PackRow adds
            // last.
            pack.AddFieldChar(StringTable.Get(116));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_capital_account_type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_成交流水删除()
        {
            // An unset account type is sent as a space rather than the char default '\0'.
            _capital_account_type = ' ';
        }

    }

    /// <summary>
    /// Holds the single reply row. UnpackRow fills its fields.
    /// </summary>
    public class LSOUTPUT_离线导入_成交流水删除 : LSParamBase
    {
        int _error_no;
        string _error_info;
        string _error_pathinfo;
        int _batch_no;

        public int ErrorNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        public string ErrorInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // value is passed by ref, so the stored text is whatever CheckString leaves after
                // checking it against the 1024 limit. ErrorPathinfo does the same with 4000.
                CheckString(ref value, "\x31\x98\xD1\xC4\xCF\x6B", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CheckString(ref value, "\x31\x98\xD1\xC4\x35\x6E\x00\x00", 4000);
                _error_pathinfo = value;
            }
        }

        public int BatchNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_no = value; }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // This writes straight to the backing fields, so the CheckString limits in the setters
            // are not applied to unpacked text.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr("\x31\x98\xD1\xC4\xCF\x6B");
            _error_pathinfo = unpack.GetStr("\x31\x98\xD1\xC4\x35\x6E\x00\x00");
            _batch_no = unpack.GetInt(StringTable.Get(12998));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交流水删除()
        {
            // Empty strings keep ErrorInfo and ErrorPathinfo non-null before any reply is
            // unpacked.
            _error_info = "";
            _error_pathinfo = "";
        }

    }

    public class LS_离线导入_成交流水删除 : LogicServiceBase<LSINPUT_离线导入_成交流水删除, LSOUTPUT_离线导入_成交流水删除>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_成交流水删除()
        {
            // These settings configure the call: function 1830213, single-row input and output
            // modes, and a 60-second timeout.
            Info.FunctionId = 1830213;
            Info.Name = "\x31\x98\xD0\x13\x3D\x4A\x00\x00";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交流水删除 Call(LSINPUT_离线导入_成交流水删除 input, int companyId = -1)
        {
            // Returns element 0 of the list from CallService. If that list is empty, the List
            // indexer throws ArgumentOutOfRangeException. companyId defaults to -1 and is passed
            // on unchanged.
            return CallService(input, companyId)[0];
        }

    }
}
