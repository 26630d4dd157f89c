/*
 * Receives the reply of function 1860914: an error number, two error texts and a list of
 * historical holding rows. Unlike most sibling outputs, the list is read from a field named
 * unit_stock_list and exposed as UnitStockList. UnpackRow fills that list in place, so the
 * constructor must create it first.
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
    ///1860914_个性化报表_历史单元持仓明细查询 输出类
    /// </summary>
    public class LSOUTPUT_个性化报表_历史单元持仓明细查询 : LSParamBase
    { 
        #region 字段
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Readonly and built in the constructor. UnitStockList only returns it, so callers share
        /// the instance that UnpackRow fills.
        /// </summary>
        private readonly List<cx_ohisunitstockinfo> _unit_stock_list;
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
        public List<cx_ohisunitstockinfo> UnitStockList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _unit_stock_list;
            }
        }
        #endregion

        #region 方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Assigned straight to the fields, so the setters' CheckString limits of 1024 and 4000
            // are not applied to these incoming values.
            _error_no = unpack.GetInt(@"error_no");
            _error_info = unpack.GetStr(@"error_info");
            _error_pathinfo = unpack.GetStr(@"error_pathinfo");
            // The raw field name here is unit_stock_list, not rows. Renaming it on either side
            // would stop the list from being filled.
            this.UnpackBizObjectList<cx_ohisunitstockinfo>(unpack.GetRaw(@"unit_stock_list"), _unit_stock_list);
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_历史单元持仓明细查询()
        { 
            // Empty strings and an empty list give callers non-null values even if UnpackRow is
            // never called.
            _error_info = @"";
            _error_pathinfo = @"";
            _unit_stock_list = new List<cx_ohisunitstockinfo>();
        }
        #endregion
    }
}
