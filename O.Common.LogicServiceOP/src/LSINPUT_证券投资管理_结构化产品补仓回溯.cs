/*
 * Carries the two integer inputs of service 1831517, a business date and a serial number, and
 * writes them out as one row for the packer. PackRowHeader declares the fields, and PackRow then
 * adds their values in the same order.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 
    /// 证投结构化产品补仓回溯
    /// LS 编号: 1831517
    /// LS 名称: 证券投资管理_结构化产品补仓回溯
    /// 子系统名称: 证投
    /// </summary>
    public class LSINPUT_证券投资管理_结构化产品补仓回溯 : LSParamBase
    {
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("serial_no");
        }
        /// <summary>
        /// Values go in the order PackRowHeader declared them, so a new field must be added to both
        /// methods at the same position.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue( _business_date );
            pack.AddValue( _serial_no );
        }
        public LSINPUT_证券投资管理_结构化产品补仓回溯()
        {
            
        }
        /// <summary>
        /// Both fields start at 0, and 0 is what gets packed if a caller never sets them.
        /// </summary>
        private int _business_date;
        private int _serial_no;
        /// <summary>
        /// 
        /// 交易日期(清算日期)
        /// </summary>
        public int BusinessDate
        {
            get
            {
                
                return _business_date;
            }
            set
            {
                
                _business_date = value;
            }
        }
        /// <summary>
        /// 
        /// 委托/合同/指令/凭证序号
        /// </summary>
        public int SerialNo
        {
            get
            {
                
                return _serial_no;
            }
            set
            {
                
                _serial_no = value;
            }
        }
    }
}
