/*
 * Receives the reply of the fixed-income in-transit repo detail query. UnpackRow reads the raw
 * "rows" field from the HSUCF unpacker, and UnpackBizObjectList fills the list created in the
 * constructor with it. The field is readonly and Rows has no setter, so callers read the same list
 * instance that unpacking filled.
 */
using System.Collections.Generic;
using O.Common.Public;
using O.Common.Public.UPAST;
using HSUCF.Communication;



namespace O.Common.LogicServiceOP {
    /// <summary>
    /// 逻辑服务【标准报表-固收在途回购明细查询】输出参数
    /// </summary>
    public class LSOUTPUT_标准报表_固收在途回购明细查询 : LSParamBase {
        /// <summary>
        /// 行记录
        /// </summary>
        private readonly List<cx_ofixedhgdetail> _rows;

        /// <summary>
        /// 行记录 [属性]
        /// </summary>
        public List<cx_ofixedhgdetail> Rows {
            get {
                return _rows;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_标准报表_固收在途回购明细查询() {
            _rows = new List<cx_ofixedhgdetail>();
        }

        #region 输出参数 打包/拆包 反射执行方法

        /// <summary>
        /// 拆包输出参数
        /// </summary>
        /// <param name="unpack">HSUCF通讯 拆包器</param>
        public override void UnpackRow(IT2UnPacker unpack) {
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }
        #endregion
    }
}
