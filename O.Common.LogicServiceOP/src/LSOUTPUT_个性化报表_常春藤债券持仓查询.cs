/*
 * Receives the reply of function 1860928: an error number, two error texts and the bond holding
 * rows. UnpackRow copies the scalars from the unpacker and decodes the raw rows field into the
 * list that Rows exposes. That list is created once in the constructor and filled in place.
 */
using HSUCF.Communication;
using O.Common.Infrastructure;
using O.Common.Infrastructure.ServiceCluster;
using O.Common.Infrastructure.ServiceProxy;
using O.Common.Infrastructure.Security;
using O.Common.Namespace;
using O.Common.Namespace.Public;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///1860928_个性化报表_常春藤债券持仓查询 输出类
    /// </summary>
    public class LSOUTPUT_个性化报表_常春藤债券持仓查询 : LSParamBase
    { 
        #region 字段
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// The only list instance this object has. Being readonly with a get-only property, it must
        /// be filled rather than replaced.
        /// </summary>
        private readonly List<cx_obondfundstockqry_out> _rows;
        #endregion

        #region 属性
        /// <summary>
        /// 输出报错序号
        /// </summary>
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
        /// <summary>
        /// 输出报错提示信息
        /// </summary>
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
                CheckString(ref value, @"error_info", (int)1024);
                _error_info = value;
            }
        }
        /// <summary>
        /// 输出报错查询关系信息
        /// </summary>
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
                CheckString(ref value, @"error_pathinfo", (int)4000);
                _error_pathinfo = value;
            }
        }
        /// <summary>
        /// 输出结果集
        /// </summary>
        public List<cx_obondfundstockqry_out> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _rows;
            }
        }
        #endregion

        #region 方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Set on the fields directly, so the length checks in the ErrorInfo and ErrorPathinfo
            // setters do not apply to these values.
            _error_no = unpack.GetInt(@"error_no");
            _error_info = unpack.GetStr(@"error_info");
            _error_pathinfo = unpack.GetStr(@"error_pathinfo");
            // The raw rows field is decoded into the existing _rows list, so a caller holding Rows
            // from before the call sees the unpacked rows through the same reference.
            this.UnpackBizObjectList<cx_obondfundstockqry_out>(unpack.GetRaw(@"rows"), _rows);
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_常春藤债券持仓查询()
        { 
            // Empty strings and an empty list stand in until UnpackRow fills them.
            _error_info = @"";
            _error_pathinfo = @"";
            _rows = new List<cx_obondfundstockqry_out>();
        }
        #endregion
    }
}
