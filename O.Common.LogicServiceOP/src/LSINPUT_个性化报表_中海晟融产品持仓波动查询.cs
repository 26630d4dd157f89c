/*
 * Input row for a holdings-change report query: a comma-separated product-code string plus begin
 * date, end date and a class id as Int32. PackRowHeader declares four fields and PackRow writes
 * four values in the same order, so the packer pairs them by position. Only the string goes
 * through CheckString on set; the integers are stored as given.
 */
using System;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海晟融产品持仓波动查询
    /// <summary>
    public class LSINPUT_个性化报表_中海晟融产品持仓波动查询 : LSParamBase
    {
        /// <summary>
        /// 产品代码，逗号隔开
        /// </summary>
        private string _fund_id_list;

        /// <summary>
        /// 开始日期
        /// </summary>
        private Int32 _begin_date;

        /// <summary>
        /// 结束日期
        /// </summary>
        private Int32 _end_date;

        /// <summary>
        /// 分类
        /// </summary>
        private Int32 _dimclass_id;

        /// <summary>
        /// 产品代码，逗号隔开
        /// </summary>
        public string FundIdList
        {
            get { return _fund_id_list; }
            set
            {
                CheckString(ref value, "F25086", 4000);
                _fund_id_list = value;
            }
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public int BeginDate
        {
            get { return _begin_date; }
            set { _begin_date = value; }	
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public int EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }	
        }
        /// <summary>
        /// 分类DIM_ClASS_ID
        /// </summary>
        public int DimclassId
        {
            get { return _dimclass_id; }
            set { _dimclass_id = value; }	
        }
        /// <summary>
        /// Field order is F25086, F8160, F9144, F27572, and PackRow must add values in exactly this
        /// sequence.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
           pack.AddFieldStr("F25086", 4000);
           pack.AddFieldInt("F8160");
           pack.AddFieldInt("F9144");
           pack.AddFieldInt("F27572");
        }

        /// <summary>
        /// AddValue carries no field name, so each value lands in the header field at the same
        /// position; swapping two lines would send one date into the other's field.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
           pack.AddValue(_fund_id_list);
           pack.AddValue(_begin_date);
           pack.AddValue(_end_date);
           pack.AddValue(_dimclass_id);
        }
        /// <summary>
        /// 个性化报表_中海晟融产品持仓波动查询
        /// </summary>
        public LSINPUT_个性化报表_中海晟融产品持仓波动查询()
        {
            // The string starts empty, while the three integers stay zero until set.
            _fund_id_list = "";
        }
    }
}
