/*
 * Holds the four request fields for the account profit-and-loss per-product summary query and
 * writes them into an HSUCF T2 packer. The caller sets the two dates, the fund ID list and the
 * report ID. The framework then calls PackRowHeader to declare the columns and PackRow to add one
 * row of values. Both methods must list the same four fields in the same order, because AddValue
 * takes no field name and each value goes into the column at its position.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    /// <summary>
    /// 逻辑服务【标准报表-账户损益产品汇总查询】输入参数
    /// </summary>
    public class LSINPUT_标准报表_账户损益产品汇总查询 : LSParamBase {
        /// <summary>
        /// 开始日期
        /// </summary>
        private int _begin_date;
        /// <summary>
        /// 结束日期
        /// </summary>
        private int _end_date;
        /// <summary>
        /// Holds the fund ID list as one string whose packed column is declared 4000 wide; the
        /// constructor sets it to an empty string rather than null.
        /// </summary>
        private string _fund_id_list;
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

        public string FundIdList {
            get { return _fund_id_list; }
            set {
                // The value is passed by ref with the same field name and 4000 limit used in
                // PackRowHeader, so the check can replace it before it is stored.
                CheckString(ref value,"fund_id_list",4000);
                _fund_id_list = value;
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
        public LSINPUT_标准报表_账户损益产品汇总查询() {
            _fund_id_list = "";
        }


        #region 输入参数 打包/拆包 反射执行方法

        /// <summary>
        /// 打包输入参数的行头部/列定义
        /// </summary>
        /// <param name="pack">HSUCF通讯 打包器</param>
        public override void PackRowHeader(IT2Packer pack) {
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
            pack.AddFieldStr("fund_id_list", 4000);
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// 打包输入参数
        /// </summary>
        /// <param name="pack">HSUCF通讯 打包器</param>
        public override void PackRow(IT2Packer pack) {
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id_list);
            pack.AddValue(_rpt_id);
        }
        #endregion
    }
}
