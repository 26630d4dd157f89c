/*
 * Output row for a daily-report asset summary query: UnpackRow reads a record count from F25320
 * and then decodes the raw FLNX1 block into the readonly Rows list.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_交易日报产品资产概况查询
    /// <summary>
    public class LSOUTPUT_个性化报表_交易日报产品资产概况查询 : LSParamBase
    {
        /// <summary>
        /// 记录数
        /// </summary>
        private Int32 _row_count;

        /// <summary>
        /// ResultSet
        /// </summary>
        private readonly List<cx_ojyrptfundasset> _rows = new List<cx_ojyrptfundasset>();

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
        public List<cx_ojyrptfundasset> Rows
        {
            get { return _rows; }
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // RowCount is read from its own field, not derived from Rows.Count, so nothing here
            // makes the two agree; RowCount also has a setter, while Rows does not.
            _row_count = unpack.GetInt("F25320");
            this.UnpackBizObjectList(unpack.GetRaw("FLNX1"), _rows);
        }
        /// <summary>
        /// 个性化报表_交易日报产品资产概况查询
        /// </summary>
        public LSOUTPUT_个性化报表_交易日报产品资产概况查询()
        {
        }
    }
}
