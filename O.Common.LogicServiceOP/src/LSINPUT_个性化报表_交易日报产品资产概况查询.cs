/*
 * Input row for a daily-report asset summary query with three integers: product id, end date and
 * report id. PackRowHeader declares F78, F9144 and F22518, and PackRow writes the values in that
 * same order. No setter checks its value, and a new instance sends zero for anything left unset.
 */
using System;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_交易日报产品资产概况查询
    /// <summary>
    public class LSINPUT_个性化报表_交易日报产品资产概况查询 : LSParamBase
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        private Int32 _fund_id;

        /// <summary>
        /// 截止日期
        /// </summary>
        private Int32 _end_date;

        /// <summary>
        /// 报表编号,交易日报的报表编号
        /// </summary>
        private Int32 _rpt_id;

        /// <summary>
        /// 产品代码
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }	
        }
        /// <summary>
        /// 截止日期
        /// </summary>
        public int EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }	
        }
        /// <summary>
        /// 报表编号
        /// </summary>
        public int RptId
        {
            get { return _rpt_id; }
            set { _rpt_id = value; }	
        }
        public override void PackRowHeader(IT2Packer pack)
        {
           pack.AddFieldInt("F78");
           pack.AddFieldInt("F9144");
           pack.AddFieldInt("F22518");
        }

        /// <summary>
        /// Values are positional: fund id goes to F78, end date to F9144 and report id to F22518,
        /// matching the header.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
           pack.AddValue(_fund_id);
           pack.AddValue(_end_date);
           pack.AddValue(_rpt_id);
        }
        /// <summary>
        /// 个性化报表_交易日报产品资产概况查询
        /// </summary>
        public LSINPUT_个性化报表_交易日报产品资产概况查询()
        {
        }
    }
}
