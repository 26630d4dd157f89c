using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    /// <summary>
    /// 逻辑服务【标准报表-账户损益按投资经理汇总查询】输入参数
    /// </summary>
    public class LSINPUT_标准报表_账户损益按投资经理汇总查询 : LSParamBase {
        /// <summary>
        /// 开始日期
        /// </summary>
        private int _begin_date;
        /// <summary>
        /// 结束日期
        /// </summary>
        private int _end_date;
        /// <summary>
        /// 投资经理列表
        /// </summary>
        private string _operator_list;
        /// <summary>
        /// 报表ID
        /// </summary>
        private int _rpt_id;

        /// <summary>
        /// 开始日期 [属性]
        /// </summary>
        public int BeginDate {
            get { return _begin_date; }
            set {
                _begin_date = value;
            }
        }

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
        /// 投资经理列表 [属性]
        /// </summary>
        public string OperatorList {
            get { return _operator_list; }
            set {
                // The setter checks the value against the same 4000-character width declared for
                // the column in PackRowHeader.
                CheckString(ref value,"operator_list",4000);
                _operator_list = value;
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

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_标准报表_账户损益按投资经理汇总查询() {
            // Starts as an empty string so PackRow never packs a null value.
            _operator_list = "";
        }


        #region 输入参数 打包/拆包 反射执行方法

        /// <summary>
        /// 打包输入参数的行头部/列定义
        /// </summary>
        /// <param name="pack">HSUCF通讯 打包器</param>
        public override void PackRowHeader(IT2Packer pack) {
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
            // The declared width of 4000 must match the limit in the OperatorList setter.
            pack.AddFieldStr("operator_list", 4000);
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// 打包输入参数
        /// </summary>
        /// <param name="pack">HSUCF通讯 打包器</param>
        public override void PackRow(IT2Packer pack) {
            // Values go out in header order: begin_date, end_date, operator_list, rpt_id.
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_operator_list);
            pack.AddValue(_rpt_id);
        }
        #endregion
    }
}
