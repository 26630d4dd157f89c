/*
 * Holds the input for function 1403015, the arbitrage combination query, which carries only a
 * company id and an operator number; PackRowHeader declares the two int fields and PackRow appends
 * their values in the same order.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.LogicService;
    using HSUCF.Communication;
    
    /// <summary>
    /// 1403015.LSINPUT_期现套利_套利组合查询.
    /// </summary>
    public class LSINPUT_期现套利_套利组合查询 : LSParamBase
    {
        
        private int _company_id;
        
        private int _operator_no;
        
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }
        
        public int OperatorNo
        {
            get
            {
                return _operator_no;
            }
            set
            {
                _operator_no = value;
            }
        }
        
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
        }
        
        /// <summary>
        /// Both ints stay 0 if the caller never sets them, and 0 is what gets packed.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
        }
        
        public LSINPUT_期现套利_套利组合查询() : 
                base()
        {
        }
    }
}
