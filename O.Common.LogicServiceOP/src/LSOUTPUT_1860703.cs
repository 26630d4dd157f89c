/*
 * Receives the reply of the holding sector analysis query. UnpackRow reads the row count and a
 * nested list of sector analysis records out of a T2 unpacker.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 持仓板块分析查询_输出参数
    /// </summary>
    public class LSOUTPUT_多策略分析_持仓板块分析查询 : LSParamBase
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
        /// The list is readonly, built at construction and exposed only by getter. Anyone holding
        /// Rows therefore holds the same list that UnpackRow fills.
        /// </summary>
        private readonly List<cx_ostrategystockplateanalysisinfo> _rows = new List<cx_ostrategystockplateanalysisinfo>();
        /// <summary>
        /// 记录列表
        /// </summary>
        public List<cx_ostrategystockplateanalysisinfo> Rows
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
            // The count is taken from the reply's ROW_COUNT field rather than computed from Rows,
            // and nothing compares the two.
            _row_count = unpack.GetInt(T2FieldName.ROW_COUNT);
            // ROWS is a raw nested payload, which UnpackBizObjectList turns into the sector
            // analysis records stored in _rows.
            UnpackBizObjectList(unpack.GetRaw(T2FieldName.ROWS), _rows);
        }
        #endregion
    }
}
