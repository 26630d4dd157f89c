/*
 * Holds the input for querying other cash in/out detail records by capital account and a begin and
 * end date. PackRowHeader declares three int columns and PackRow adds the matching values in the
 * same order. No setter checks the values, so the dates are sent as given.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;
using O.Common.T2.ConvertableTypes;

namespace O.Common.LogicServiceOP
{
    //期现投资_出入金其他明细查询输入参数结构
    public class LSINPUT_期现投资_出入金其他明细查询 : LSParamBase
    {
        ///资金账户ID
        private int _capital_account_id;
        //资金账户ID属性
        public int CapitalAccountId
        {
            get { return _capital_account_id; }
            set
            {
                _capital_account_id = value;
            }
        }

        ///开始日期
        private int _begin_date;
        //开始日期属性
        public int BeginDate
        {
            get { return _begin_date; }
            set
            {
                _begin_date = value;
            }
        }

        ///结束日期
        private int _end_date;
        //结束日期属性
        public int EndDate
        {
            get { return _end_date; }
            set
            {
                _end_date = value;
            }
        }


        //Head头上传方法
        public override void PackRowHeader(IT2Packer pack)
        {
            // AddValue carries no field name, so PackRow has to follow this exact order.
            pack.AddFieldInt("capital_account_id");		//资金账户ID
            pack.AddFieldInt("begin_date");		//开始日期
            pack.AddFieldInt("end_date");		//结束日期
        }

        //大量上传方法
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_capital_account_id);		//资金账户ID
            pack.AddValue(_begin_date);		//开始日期
            pack.AddValue(_end_date);		//结束日期
        }

        /// <summary>
        /// Nothing is initialized here, so any field left unset packs as 0.
        /// </summary>
        public LSINPUT_期现投资_出入金其他明细查询()
        {
        }
    }
}
