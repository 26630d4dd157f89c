/*
 * Receives the result of the batch organization query. UnpackRow reads the error code, error text
 * and error path from one unpacked row, then fills Rows from the raw "rows" field. The list is
 * created once in the constructor and exposed without a setter, so callers always see the same
 * instance that UnpackRow fills. Both strings start empty, so they are not null before unpacking.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///【按页查询】 现货机构批量查询(输出)
    /// </summary>
    public class LSOUTPUT_预合同信息_机构信息批量查询 : LSParamBase
    {
        private int _error_no;                                      // 【输出】错误码;Int32
        private string _error_info;                                 // 【输出】错误信息;String[1024]
        private string _error_pathinfo;                             // 【输出】错误所在业务逻辑;String[4000]
        /// <summary>
        /// Readonly, so the reference never changes after construction, and its contents are filled
        /// through UnpackBizObjectList.
        /// </summary>
        private readonly List<yh_oyhfutspotorginfoqry> _rows;       // 【输出】现货机构批量信息;List<yh_oyhfutspotorginfoqry>

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public List<yh_oyhfutspotorginfoqry> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            // These reads assign the fields directly, so the CheckString limits in the ErrorInfo
            // and ErrorPathinfo setters are not applied to unpacked text.
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The nested result set arrives as raw data under "rows" and is decoded into the
            // existing list, not into a new one.
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_预合同信息_机构信息批量查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<yh_oyhfutspotorginfoqry>();
        }
    }
}
