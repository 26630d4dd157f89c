/*
 * Receives the reply of this report query: an error number, two error texts and a list of result
 * rows. UnpackRow copies the three scalars from the unpacker and fills the list exposed by Rows.
 * The constructor must create that list first, because UnpackRow fills it in place rather than
 * replacing it.
 */
using HSUCF.Communication;
using O.Common.Infrastructure;
using O.Common.Infrastructure.ServiceCluster;
using O.Common.Infrastructure.ServiceProxy;
using O.Common.Namespace;
using O.Common.Namespace.Public;
using O.Common.Infrastructure.Security;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///个性化报表_产品资产净值贡献查询 输出类
    /// </summary>
    public class LSOUTPUT_个性化报表_产品资产净值贡献查询 : LSParamBase
    { 
        #region 字段
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Readonly and created once in the constructor. The property has no setter, so callers
        /// always see this same list as filled by UnpackRow.
        /// </summary>
        private readonly List<cx_ofundassetrewardratioqry_out> _rows;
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
        public List<cx_ofundassetrewardratioqry_out> Rows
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
            // The fields are assigned directly, not through the properties, so the length checks
            // in the ErrorInfo and ErrorPathinfo setters are not applied to unpacked values.
            _error_no = unpack.GetInt(@"error_no");
            _error_info = unpack.GetStr(@"error_info");
            _error_pathinfo = unpack.GetStr(@"error_pathinfo");
            // The rows arrive as a single raw field named rows. UnpackBizObjectList is given that
            // raw value and the existing _rows list to fill, so Rows keeps returning the instance
            // built in the constructor.
            this.UnpackBizObjectList<cx_ofundassetrewardratioqry_out>(unpack.GetRaw(@"rows"), _rows);
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_产品资产净值贡献查询()
        { 
            // Empty strings keep ErrorInfo and ErrorPathinfo non-null until UnpackRow or a setter
            // replaces them.
            _error_info = @"";
            _error_pathinfo = @"";
            _rows = new List<cx_ofundassetrewardratioqry_out>();
        }
        #endregion
    }
}
