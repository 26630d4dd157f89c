/*
 * Holds the single input of service 1831515, the fund_id integer, and packs it as a one-field row.
 * PackRowHeader declares fund_id, and PackRow adds its value.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 
    /// 投资管理_补仓流水查询
    /// LS 编号: 1831515
    /// LS 名称: 证券投资管理_补仓流水查询
    /// 子系统名称: 证投
    /// </summary>
    public class LSINPUT_证券投资管理_补仓流水查询 : LSParamBase
    {
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue( _fund_id );
        }
        public LSINPUT_证券投资管理_补仓流水查询()
        {
            
        }
        /// <summary>
        /// Stays 0 when FundId is never set, and that 0 is sent as it is.
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// 
        /// 产品代码
        /// </summary>
        public int FundId
        {
            get
            {
                
                return _fund_id;
            }
            set
            {
                
                _fund_id = value;
            }
        }
    }
}
