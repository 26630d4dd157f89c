/*
 * Holds the reply of a remote call: an error number, an error text, an error path text and a list
 * of cx_opositionmonitor_out records, all read from one result row by UnpackRow. The constructor
 * sets both strings to empty and creates the list, so every property is non-null even before
 * anything is unpacked.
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
    public class LSOUTPUT_仓位监控_仓位监控查询 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        /// <summary>
        /// Created once in the constructor and never replaced. Rows returns this same instance, so
        /// a caller who keeps it sees whatever UnpackRow adds to it later.
        /// </summary>
        private readonly List<cx_opositionmonitor_out> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_仓位监控_仓位监控查询()
        {
            ModuleGuard.Initialize();
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<cx_opositionmonitor_out>();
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
                // The key is the same one UnpackRow reads the text under. CheckString gets value
                // by ref, so it can change the string before it is stored here.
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

        public List<cx_opositionmonitor_out> Rows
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
            // These writes go straight to the fields, so the CheckString limits in the ErrorInfo
            // and ErrorPathinfo setters are not applied to unpacked values.
            _error_no = unpack.GetInt(StringTable.Get(12852));
            _error_info = unpack.GetStr(StringTable.Get(12582));
            _error_pathinfo = unpack.GetStr(StringTable.Get(13018));
            // The records arrive as one raw field, and the base class decodes them into _rows.
            UnpackBizObjectList(unpack.GetRaw(StringTable.Get(25148)), _rows);
        }
    }
}
