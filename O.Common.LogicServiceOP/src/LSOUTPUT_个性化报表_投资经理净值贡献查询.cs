/*
 * Holds the reply of a report query and only receives data, since it has no packing methods.
 * UnpackRow reads an error number, an error text and an error location from one reply row. It then
 * expands a nested raw field into cx_oinvestnavrewardqry_out objects, which UnpackBizObjectList
 * places in the read-only Rows list. The list instance is created once in the constructor, so a
 * caller that keeps a reference to Rows sees what UnpackRow puts into it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core.Equations;
using HSUCF.Core.Exceptions;
using O.Common.Public;
using O.Common.T2;
using O.Common.PublicBiz;
using O.Common.LogicServiceOP;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表-投资经理净值贡献查询
    /// </summary>
    public class LSOUTPUT_个性化报表_投资经理净值贡献查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Readonly, so the same list object lives as long as the output instance; it is filled in
        /// place rather than replaced.
        /// </summary>
        private readonly List<cx_oinvestnavrewardqry_out> _rows;

        /// <summary>错误号</summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        /// <summary>错误信息</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString receives the value by ref with a 1024 limit, so the setter may store
                // a changed value rather than the one passed in; the key is the same one UnpackRow
                // reads for this field.
                CheckString(ref value, ProtectedStrings.Get(12582), 1024);
                _error_info = value;
            }
        }
        /// <summary>出错指针</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same pattern with a 4000 limit; the error location may be longer than the error
                // text, which is capped at 1024.
                CheckString(ref value, ProtectedStrings.Get(13018), 4000);
                _error_pathinfo = value;
            }
        }
        /// <summary>列表内容</summary>
        public List<cx_oinvestnavrewardqry_out> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow writes the backing fields directly, so values taken from the reply never
            // pass through the CheckString limits that the setters apply.
            _error_no = unpack.GetInt(ProtectedStrings.Get(12852));
            _error_info = unpack.GetStr(ProtectedStrings.Get(12582));
            _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(13018));
            // GetRaw returns the nested result set stored under its key, and UnpackBizObjectList
            // turns it into cx_oinvestnavrewardqry_out objects held in _rows.
            UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(25148)), _rows);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_投资经理净值贡献查询()
        {
            ProtectionRuntime.Initialize();
            // The strings start as "" rather than null, so ErrorInfo and ErrorPathinfo read as
            // empty until a reply is unpacked.
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<cx_oinvestnavrewardqry_out>();
        }
    }
}
