/*
 * Defines the request and reply rows for a query call. The input packs a terminal id, a start row
 * and a page size as three ints. The output reads an error number, two error texts, a row count,
 * and a raw field that is decoded into jy_oimport_cashimportqry records. PackRowHeader and PackRow
 * list the fields in the same order, so a change to one must be made in the other.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// There is no constructor default, so all three ints are 0 until set.
    /// </summary>
    public class LSINPUT_离线导入_多产品资金导入数据查询 : LSParamBase
    {
        int _terminal_id;
        int _start_row;
        int _page_size;

        public int TerminalId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _terminal_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _terminal_id = value; }
        }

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
            // The three StringTable indexes appear in the same order as the values in PackRow.
            pack.AddFieldInt(StringTable.Get(12972));
            pack.AddFieldInt(StringTable.Get(39294));
            pack.AddFieldInt(StringTable.Get(29320));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values go out unchecked, so a zero or negative StartRow or PageSize reaches the
            // service as it is.
            pack.AddValue(_terminal_id);
            pack.AddValue(_start_row);
            pack.AddValue(_page_size);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_多产品资金导入数据查询()
        {
        }

    }

    /// <summary>
    /// Holds the reply row: error details, a row count, and the decoded records.
    /// </summary>
    public class LSOUTPUT_离线导入_多产品资金导入数据查询 : LSParamBase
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
        /// The list is created once in the constructor and is readonly, so Rows always returns the
        /// same list. Callers can change its contents but cannot replace it.
        /// </summary>
        readonly List<jy_oimport_cashimportqry> _rows;

        public List<jy_oimport_cashimportqry> Rows {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are read into the backing fields, bypassing the CheckString calls in the
            // setters.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr("\x31\x98\xD1\xC4\xCF\x6B");
            _error_pathinfo = unpack.GetStr("\x31\x98\xD1\xC4\x35\x6E\x00\x00");
            // RowCount is read from its own reply field, not computed from Rows.Count.
            _row_count = unpack.GetInt(StringTable.Get(25320));
            // The records arrive as one raw field, and UnpackBizObjectList decodes them into
            // _rows.
            UnpackBizObjectList(unpack.GetRaw(StringTable.Get(25148)), _rows);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_多产品资金导入数据查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<jy_oimport_cashimportqry>();
        }

    }
}
