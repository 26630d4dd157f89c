/*
 * Carries the four integer arguments of the holding sector analysis query and writes them into a
 * T2 packer as a single row. PackRowHeader declares the field names as ints. PackRow then adds the
 * four values in the same sequence, so the receiver can pair them by position.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 持仓板块分析查询_输入参数
    /// </summary>
    public class LSINPUT_多策略分析_持仓板块分析查询 : LSParamBase
    {
		#region -------- 属性 --------

        /// <summary>
        /// Any property left unset stays at 0 and is still packed and sent.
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

		#endregion

		#region -------- Pack/Unpack --------

        /// <summary>
        /// 打包表头
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Declares the row layout as four int fields, whose order PackRow has to follow.
            pack.AddFieldInt(T2FieldName.BEGIN_DATE);
            pack.AddFieldInt(T2FieldName.END_DATE);
            pack.AddFieldInt(T2FieldName.FUND_ID);
            pack.AddFieldInt(T2FieldName.RPT_ID);
        }

        /// <summary>
        /// 打包
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Values are added without names and match the header purely by position. A field
            // added or moved here must be added or moved in PackRowHeader too.
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_rpt_id);
        }
		#endregion
    }
}
