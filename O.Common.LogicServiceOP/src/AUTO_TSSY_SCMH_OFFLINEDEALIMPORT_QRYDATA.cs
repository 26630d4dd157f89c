/*
 * Describes service function 1830218. The input sends a start row and a page size,
 * LS_离线导入_成交导入数据查询 passes it to CallService, and the output reads error details, a row count, and
 * a raw field decoded into jy_oimport_dealimportselect records. PackRow adds the two ints in the
 * same order that PackRowHeader declares them. Call keeps only the first reply row, matching the
 * single-row output mode. The records live inside that row's raw field rather than as separate
 * reply rows.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Both ints default to 0 and are sent unchecked, so the service receives whatever values the
    /// caller leaves.
    /// </summary>
    public class LSINPUT_离线导入_成交导入数据查询 : LSParamBase
    {
        int _start_row;
        int _page_size;

        public int StartRow {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _start_row; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _start_row = value; }
        }

        public int PageSize {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _page_size; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _page_size = value; }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // These are the same StringTable indexes, in the same order, as the start row and page
            // size fields of the fund-data query input.
            pack.AddFieldInt(StringTable.Get(39294));
            pack.AddFieldInt(StringTable.Get(29320));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_start_row);
            pack.AddValue(_page_size);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_成交导入数据查询()
        {
        }

    }

    /// <summary>
    /// Holds the single reply row with its error fields, row count and record list.
    /// </summary>
    public class LSOUTPUT_离线导入_成交导入数据查询 : LSParamBase
    {
        int _error_no;
        string _error_info;
        string _error_pathinfo;
        int _row_count;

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

        public int RowCount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _row_count; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _row_count = value; }
        }

        /// <summary>
        /// The list is readonly and created in the constructor, so Rows never returns null and
        /// always returns the same list.
        /// </summary>
        readonly List<jy_oimport_dealimportselect> _rows;

        public List<jy_oimport_dealimportselect> Rows {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Text goes into the backing fields directly, so the setter limits of 1024 and 4000
            // are not checked here.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr("\x31\x98\xD1\xC4\xCF\x6B");
            _error_pathinfo = unpack.GetStr("\x31\x98\xD1\xC4\x35\x6E\x00\x00");
            _row_count = unpack.GetInt(StringTable.Get(25320));
            // The raw field is decoded by UnpackBizObjectList into _rows. RowCount is read from a
            // separate field just above.
            UnpackBizObjectList(unpack.GetRaw(StringTable.Get(25148)), _rows);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交导入数据查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<jy_oimport_dealimportselect>();
        }

    }

    public class LS_离线导入_成交导入数据查询 : LogicServiceBase<LSINPUT_离线导入_成交导入数据查询, LSOUTPUT_离线导入_成交导入数据查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_成交导入数据查询()
        {
            // Sets function 1830218, single-row modes, and a 60-second timeout.
            Info.FunctionId = 1830218;
            Info.Name = "\x31\x98\xD0\x03\xD9\x21\x00\x00";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交导入数据查询 Call(LSINPUT_离线导入_成交导入数据查询 input, int companyId = -1)
        {
            // Takes element 0 only. An empty list from CallService makes the indexer throw
            // ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }

    }
}
