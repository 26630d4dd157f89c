/*
 * Receives the reply of the multi-strategy performance trend query. UnpackRow reads a row count
 * and a nested list of trend records from a T2 unpacker.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 趋势查询_输出参数
    /// </summary>
    public class LSOUTPUT_多策略分析_多策略业绩表现趋势查询 : LSParamBase
    {
		#region -------- 属性 --------

        private int _row_count;
        /// <summary>
        /// row_count
        /// </summary>
        public int RowCount
        {
			get { return _row_count; }
			set { _row_count = value; }
        }

        /// <summary>
        /// The list is readonly, allocated once and exposed only by getter, so callers see the
        /// instance that UnpackRow fills.
        /// </summary>
        private readonly List<cx_operformancetrendinfo> _rows = new List<cx_operformancetrendinfo>();
        /// <summary>
        /// 记录列表
        /// </summary>
        public List<cx_operformancetrendinfo> Rows
        {
			get { return _rows; }
        }

		#endregion

        #region -------- Pack/Unpack --------
        /// <summary>
        /// 解包
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // This value comes directly from ROW_COUNT and is independent of Rows.Count. Neither
            // is checked against the other.
            _row_count = unpack.GetInt(T2FieldName.ROW_COUNT);
            // ROWS is fetched as a raw payload and decoded by UnpackBizObjectList into the trend
            // records in _rows.
            UnpackBizObjectList(unpack.GetRaw(T2FieldName.ROWS), _rows);
        }
        #endregion
    }
}
