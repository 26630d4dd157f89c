/*
 * Receives the reply of the dimension position detail query. UnpackRow reads a row count and
 * decodes a nested list of detail records from a T2 unpacker.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 维度持仓明细查询_输出参数
    /// </summary>
    public class LSOUTPUT_多策略分析_维度持仓明细查询 : LSParamBase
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
        /// The list is created once and has only a getter, so the instance handed out by Rows is
        /// the one UnpackRow writes into.
        /// </summary>
        private readonly List<cx_ostrategydimstockdetailinfo> _rows = new List<cx_ostrategydimstockdetailinfo>();
        /// <summary>
        /// 记录列表
        /// </summary>
        public List<cx_ostrategydimstockdetailinfo> Rows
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
            // This count is read straight from the ROW_COUNT field, is separate from Rows.Count,
            // and is not checked against it.
            _row_count = unpack.GetInt(T2FieldName.ROW_COUNT);
            // The ROWS field is fetched raw and passed to UnpackBizObjectList, which decodes it
            // into the records of _rows.
            UnpackBizObjectList(unpack.GetRaw(T2FieldName.ROWS), _rows);
        }
        #endregion
    }
}
