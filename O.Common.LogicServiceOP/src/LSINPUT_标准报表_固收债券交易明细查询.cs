using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///         /// 标准报表_固收债券交易明细查询
    ///     /// </summary>
    public class LSINPUT_标准报表_固收债券交易明细查询 : LSParamBase
    {
        /// <summary>
        ///     /// 截止日期
        /// </summary>
        private int _end_date;

        /// <summary>
        ///     /// 基金编号
        /// </summary>
        private int _fund_id;

        /// <summary>
        ///     /// 报表编号
        /// </summary>
        private int _rpt_id;

        /// <summary>
        ///     /// 截止日期 [上限：32767,下限：-32768]
        /// </summary>
        public int EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }
        }

        /// <summary>
        ///     /// 基金编号 [上限：32767,下限：-32768]
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        ///     /// 报表编号 [上限：0,下限：0]
        /// </summary>
        public int RptId
        {
            get { return _rpt_id; }
            set { _rpt_id = value; }
        }

        /// <summary>
        ///     /// 输入字段定义拼包方法
        /// </summary>
        /// <param name="pack">输入数据包拼包器</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header order declared here must match the order in which PackRow adds values,
            // since the values are matched to fields by position.
            pack.AddFieldInt("end_date");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        ///     /// 输入字段数据拼包方法
        /// </summary>
        /// <param name="pack">输入数据包拼包器</param>
        public override void PackRow(IT2Packer pack)
        {
            // The values follow the same order as PackRowHeader: end_date, fund_id, then rpt_id;
            // reordering only one of the two methods would put values under the wrong fields.
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_rpt_id);
        }

        /// <summary>
        ///     /// LSINPUT_标准报表_固收债券交易明细查询 类的构造函数
        /// </summary>
        public LSINPUT_标准报表_固收债券交易明细查询()
        {
        }
    }
}
