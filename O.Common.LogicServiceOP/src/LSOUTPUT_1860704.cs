/*
 * Receives the reply of the multi-strategy other position detail query. UnpackRow takes a row
 * count and a nested list of detail records from a T2 unpacker.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 多策略其他持仓明细查询_输出参数
    /// </summary>
    public class LSOUTPUT_多策略分析_多策略其他持仓明细查询 : LSParamBase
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
        /// Created once as readonly and exposed without a setter, so the list returned by Rows is
        /// the one UnpackRow writes into.
        /// </summary>
        private readonly List<cx_ostrategystockdetailinfo> _rows = new List<cx_ostrategystockdetailinfo>();
        /// <summary>
        /// 记录列表
        /// </summary>
        public List<cx_ostrategystockdetailinfo> Rows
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
            // The count is read from the ROW_COUNT field on its own and is not reconciled with the
            // number of decoded rows.
            _row_count = unpack.GetInt(T2FieldName.ROW_COUNT);
            // The raw ROWS payload is handed to UnpackBizObjectList, which decodes it into the
            // records of _rows.
            UnpackBizObjectList(unpack.GetRaw(T2FieldName.ROWS), _rows);
        }
        #endregion
    }
}
