/*
 * Output row for a daily-report futures holdings detail query: UnpackRow takes a record count from
 * F25320 and decodes the raw FLNX1 block into the readonly Rows list.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_交易日报期货持仓明细查询
    /// <summary>
    public class LSOUTPUT_个性化报表_交易日报期货持仓明细查询 : LSParamBase
    {
        /// <summary>
        /// 记录数
        /// </summary>
        private Int32 _row_count;

        /// <summary>
        /// ResultSet
        /// </summary>
        private readonly List<cx_ojyrpfutfundstock> _rows = new List<cx_ojyrpfutfundstock>();

        /// <summary>
        /// 记录数
        /// </summary>
        public int RowCount
        {
            get { return _row_count; }
            set { _row_count = value; }	
        }
        /// <summary>
        /// ResultSet
        /// </summary>
        public List<cx_ojyrpfutfundstock> Rows
        {
            get { return _rows; }
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The count comes straight from the message and is never checked against the number of
            // decoded rows; a caller can also overwrite it through the setter.
            _row_count = unpack.GetInt("F25320");
            this.UnpackBizObjectList(unpack.GetRaw("FLNX1"), _rows);
        }
        /// <summary>
        /// 个性化报表_交易日报期货持仓明细查询
        /// </summary>
        public LSOUTPUT_个性化报表_交易日报期货持仓明细查询()
        {
        }
    }
}
