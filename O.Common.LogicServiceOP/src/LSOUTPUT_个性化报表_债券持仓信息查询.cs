/*
 * Receives the reply of function 1860916, which holds only a list of result rows with no error
 * fields. UnpackRow fills the readonly list that Rows exposes, and the constructor creates that
 * list beforehand.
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
    ///1860916_个性化报表_债券持仓信息查询 输出类
    /// </summary>
    public class LSOUTPUT_个性化报表_债券持仓信息查询 : LSParamBase
    { 
        #region 字段
        private readonly List<cx_ofundbondinfo> _rows;
        #endregion

        #region 属性
        /// <summary>
        /// 输出结果集
        /// </summary>
        public List<cx_ofundbondinfo> Rows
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
            // Only the raw rows field is read. UnpackBizObjectList fills the existing _rows list
            // instead of assigning a new one, which is why the list must already exist.
            this.UnpackBizObjectList<cx_ofundbondinfo>(unpack.GetRaw(@"rows"), _rows);
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_债券持仓信息查询()
        { 
            _rows = new List<cx_ofundbondinfo>();
        }
        #endregion
    }
}
