using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    /// <summary>
    /// 逻辑服务【标准报表-投资经理查询】输入参数
    /// </summary>
    public class LSINPUT_标准报表_投资经理查询 : LSParamBase {
        /// <summary>
        /// 报表ID
        /// </summary>
        private int _rpt_id;

        /// <summary>
        /// 报表ID [属性]
        /// </summary>
        public int RptId {
            get { return _rpt_id; }
            set {
                _rpt_id = value;
            }
        }


        #region 输入参数 打包/拆包 反射执行方法

        /// <summary>
        /// 打包输入参数的行头部/列定义
        /// </summary>
        /// <param name="pack">HSUCF通讯 打包器</param>
        public override void PackRowHeader(IT2Packer pack) {
            // This single column must stay matched with the single value in PackRow.
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// 打包输入参数
        /// </summary>
        /// <param name="pack">HSUCF通讯 打包器</param>
        public override void PackRow(IT2Packer pack) {
            // Packed in the position of the rpt_id column declared in the header.
            pack.AddValue(_rpt_id);
        }
        #endregion
    }
}
