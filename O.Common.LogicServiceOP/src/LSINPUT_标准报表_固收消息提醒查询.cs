using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    /// <summary>
    /// 逻辑服务【标准报表-固收消息提醒查询】输入参数
    /// </summary>
    public class LSINPUT_标准报表_固收消息提醒查询 : LSParamBase {
        /// <summary>
        /// 结束日期
        /// </summary>
        private int _end_date;
        /// <summary>
        /// 组合ID
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// 报表ID
        /// </summary>
        private int _rpt_id;

        /// <summary>
        /// 结束日期 [属性]
        /// </summary>
        public int EndDate {
            get { return _end_date; }
            set {
                _end_date = value;
            }
        }

        /// <summary>
        /// 组合ID [属性]
        /// </summary>
        public int FundId {
            get { return _fund_id; }
            set {
                _fund_id = value;
            }
        }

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
            // The header declares the columns and PackRow fills them positionally, so both lists
            // must keep the same fields in the same order; adding a field means adding it to both.
            pack.AddFieldInt("end_date");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// 打包输入参数
        /// </summary>
        /// <param name="pack">HSUCF通讯 打包器</param>
        public override void PackRow(IT2Packer pack) {
            // Values go out in header order: end_date, fund_id, rpt_id. Swapping two int values
            // here would still pack without error but send each into the wrong column.
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_rpt_id);
        }
        #endregion
    }
}
