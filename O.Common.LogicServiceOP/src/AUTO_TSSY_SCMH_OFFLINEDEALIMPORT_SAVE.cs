/*
 * Sends a batch of jy_odeal_flow_import records to service function 1830200 and reads back a list
 * of reply rows. The input row carries a char flag, a serial-number string, the record list packed
 * into one raw field, and an int template id. PackRowHeader and PackRow must keep this order and
 * these types. Each output row holds error details plus a raw field decoded into
 * jy_odeal_flow_import_result records. Call returns every reply row because the output mode is
 * multi-row, and the timeout is 90 seconds rather than 60.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// The record list has no setter, so callers fill JyOdealFlowImport in place before calling.
    /// </summary>
    public class LSINPUT_离线导入_成交流水导入 : LSParamBase
    {
        char _businessfinishflag;
        string _serial_no_list;
        readonly List<jy_odeal_flow_import> _jy_odeal_flow_import;
        int _templet_id;

        public char Businessfinishflag {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _businessfinishflag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _businessfinishflag = value; }
        }

        public string SerialNoList {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _serial_no_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // The 1024 limit here matches the length given to AddFieldStr for this field in
                // PackRowHeader.
                CheckString(ref value, "\xA5\xC3\x1A\x79\x84\x10\x00\x00", 1024);
                _serial_no_list = value;
            }
        }

        public List<jy_odeal_flow_import> JyOdealFlowImport {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_odeal_flow_import; }
        }

        public int TempletId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _templet_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _templet_id = value; }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar(StringTable.Get(39560));
            pack.AddFieldStr("\xA5\xC3\x1A\x79\x84\x10\x00\x00", 1024);
            // The whole record list travels as one raw field, declared with a size of 16000000.
            pack.AddFieldRaw("\xA5\xC3\x1A\x79\x71\x48\x03\x00", 16000000);
            pack.AddFieldInt(StringTable.Get(39644));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_businessfinishflag);
            pack.AddValue(_serial_no_list);
            // PackBizObjectList serialises the list into the value for the raw field declared
            // third in the header. An empty list is still packed, because nothing here checks for
            // it.
            pack.AddValue(PackBizObjectList(_jy_odeal_flow_import));
            pack.AddValue(_templet_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_成交流水导入()
        {
            // The flag defaults to a space and the serial list to an empty string, so both can be
            // sent without being set. TempletId stays 0.
            _businessfinishflag = ' ';
            _serial_no_list = "";
            _jy_odeal_flow_import = new List<jy_odeal_flow_import>();
        }

    }

    /// <summary>
    /// Holds one reply row. A call can return several of these.
    /// </summary>
    public class LSOUTPUT_离线导入_成交流水导入 : LSParamBase
    {
        int _error_no;
        string _error_info;
        string _error_pathinfo;
        readonly List<jy_odeal_flow_import_result> _jy_odeal_flow_import_result;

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

        public List<jy_odeal_flow_import_result> JyOdealFlowImportResult {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_odeal_flow_import_result; }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads into the backing fields directly, bypassing the CheckString limits in the
            // setters.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr("\x31\x98\xD1\xC4\xCF\x6B");
            _error_pathinfo = unpack.GetStr("\x31\x98\xD1\xC4\x35\x6E\x00\x00");
            // The result records arrive as a raw field and are decoded into the readonly list
            // created in the constructor.
            UnpackBizObjectList(unpack.GetRaw(StringTable.Get(39668)), _jy_odeal_flow_import_result);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交流水导入()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_odeal_flow_import_result = new List<jy_odeal_flow_import_result>();
        }

    }

    public class LS_离线导入_成交流水导入 : LogicServiceBase<LSINPUT_离线导入_成交流水导入, LSOUTPUT_离线导入_成交流水导入>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_成交流水导入()
        {
            // Sets function 1830200 and multi-row output, so Call returns a list. The 90-second
            // timeout is longer than the 60 seconds used by the query and delete services.
            Info.FunctionId = 1830200;
            Info.Name = "\xA5\xC3\x1A\x79\x2C\xCA\xE3\x84";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 90;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LSOUTPUT_离线导入_成交流水导入> Call(LSINPUT_离线导入_成交流水导入 input, int companyId = -1)
        {
            // Returns the full list from CallService. Each element carries its own error fields
            // and result records.
            return CallService(input, companyId);
        }

    }
}
