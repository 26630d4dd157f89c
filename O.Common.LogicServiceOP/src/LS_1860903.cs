/*
 * Holds the five integer arguments of the multi-strategy performance trend query and writes them
 * into a T2 packer as a single row. PackRowHeader declares the begin and end date, fund id, report
 * id and inter code as int fields. PackRow then adds their values in that same order.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 趋势查询_输入参数
    /// </summary>
    public class LSINPUT_多策略分析_多策略业绩表现趋势查询 : LSParamBase
    {
		#region -------- 属性 --------

        /// <summary>
        /// Arguments the caller leaves unset stay at 0 and are still sent as 0.
        /// </summary>
        private int _begin_date;
        /// <summary>
        /// begin_date
        /// </summary>
        public int BeginDate
        {
			get { return _begin_date; }
			set { _begin_date = value; }
        }

        private int _end_date;
        /// <summary>
        /// end_date
        /// </summary>
        public int EndDate
        {
			get { return _end_date; }
			set { _end_date = value; }
        }

        private int _fund_id;
        /// <summary>
        /// fund_id
        /// </summary>
        public int FundId
        {
			get { return _fund_id; }
			set { _fund_id = value; }
        }
        private int _rpt_id;
        /// <summary>
        /// rpt_id
        /// </summary>
        public int RptId
        {
			get { return _rpt_id; }
			set { _rpt_id = value; }
        }

        /// <summary>
        /// The inter code is the one argument this query has beyond the shared date, fund and
        /// report fields. It is packed last in both methods.
        /// </summary>
        private int _inter_code;
        /// <summary>
        /// inter_code
        /// </summary>
        public int InterCode
        {
			get { return _inter_code; }
			set { _inter_code = value; }
        }

		#endregion

		#region -------- Pack/Unpack --------

        /// <summary>
        /// 打包表头
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Five int fields are declared, and PackRow must supply exactly five int values in the
            // same positions.
            pack.AddFieldInt(T2FieldName.BEGIN_DATE);
            pack.AddFieldInt(T2FieldName.END_DATE);
            pack.AddFieldInt(T2FieldName.FUND_ID);
            pack.AddFieldInt(T2FieldName.RPT_ID);
            pack.AddFieldInt(T2FieldName.INTER_CODE);
        }

        /// <summary>
        /// 打包
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // AddValue carries no field name, so each value is matched to the header by position
            // alone. Inserting a field anywhere but the end shifts every later value unless
            // PackRowHeader changes the same way.
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_rpt_id);
            pack.AddValue(_inter_code);
        }
		#endregion
    }
}
