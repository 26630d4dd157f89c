/*
 * Holds the three values of one request row (DealDate, RealdealSerialNo and AdjustFlag) and writes
 * them through an IT2Packer. PackRowHeader declares the field names and types, and PackRow then
 * adds the values in that same order.
 */
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_历史数据调整_成交删除 : LSParamBase
	{
                
        /// <summary>
        /// 交易日期
        /// </summary>
        private int _deal_date;
        /// <summary>
        /// 交易日期
        /// </summary>
        public int DealDate
        {
            get { return _deal_date; }
            set { _deal_date = value; }
        }
                
        /// <summary>
        /// 成交序号
        /// </summary>
        private int _realdeal_serial_no;
        /// <summary>
        /// 成交序号
        /// </summary>
        public int RealdealSerialNo
        {
            get { return _realdeal_serial_no; }
            set { _realdeal_serial_no = value; }
        }
                
        /// <summary>
        /// 调整类型
        /// </summary>
        private char _adjust_flag;
        /// <summary>
        /// 调整类型
        /// </summary>
        public char AdjustFlag
        {
            get { return _adjust_flag; }
            set { _adjust_flag = value; }
        }
        
        /// <summary>
        /// Declares deal_date and realdeal_serial_no as ints and adjust_flag as a char. PackRow
        /// must add its values in exactly this order and with these types, so a new field means
        /// editing both methods together.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("deal_date");
						pack.AddFieldInt("realdeal_serial_no");
						pack.AddFieldChar("adjust_flag");
		        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue((int)_deal_date);
			pack.AddValue((int)_realdeal_serial_no);
			pack.AddValue((char)_adjust_flag);
					}

		public LSINPUT_历史数据调整_成交删除()
		{
            
			// Starts the flag as a space instead of the char default '\0', so a row packed without
			// setting AdjustFlag carries a space.
			_adjust_flag=' ';
            
		}
	}
}
