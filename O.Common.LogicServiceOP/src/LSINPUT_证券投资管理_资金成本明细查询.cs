/*
 * Collects the four inputs of service 1831509 (a begin date, an end date, a market number and a
 * report code) and packs them as one row. PackRowHeader declares three integer fields and a string
 * field sized 32, and PackRow adds the values in that same order. The ReportCode setter runs
 * CheckString with the same 32 limit before it stores the value.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 
    /// 投资管理_资金成本明细查询
    /// LS 编号: 1831509
    /// LS 名称: 证券投资管理_资金成本明细查询
    /// 子系统名称: 证投
    /// </summary>
    public class LSINPUT_证券投资管理_资金成本明细查询 : LSParamBase
    {
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
        }
        /// <summary>
        /// The order must match PackRowHeader field by field, so the last value lands in the
        /// report_code field declared with length 32.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue( _begin_date );
            pack.AddValue( _end_date );
            pack.AddValue( _market_no );
            pack.AddValue( _report_code );
        }
        public LSINPUT_证券投资管理_资金成本明细查询()
        {
            
            // Starts the code as an empty string, so an unset ReportCode is packed as empty text
            // rather than null.
            _report_code = "";
        }
        private int _begin_date;
        private int _end_date;
        private int _market_no;
        private string _report_code;
        /// <summary>
        /// 
        /// 引入查询的开始日期
        /// </summary>
        public int BeginDate
        {
            get
            {
                
                return _begin_date;
            }
            set
            {
                
                _begin_date = value;
            }
        }
        /// <summary>
        /// 
        /// 引入查询的结束日期
        /// </summary>
        public int EndDate
        {
            get
            {
                
                return _end_date;
            }
            set
            {
                
                _end_date = value;
            }
        }
        /// <summary>
        /// 
        /// 市场代码
        /// </summary>
        public int MarketNo
        {
            get
            {
                
                return _market_no;
            }
            set
            {
                
                _market_no = value;
            }
        }
        /// <summary>
        /// 
        /// 证券代码
        /// </summary>
        public string ReportCode
        {
            get
            {
                
                return _report_code;
            }
            set
            {
                // Uses the same name and 32 limit as the header field. The value is passed by ref,
                // so whatever CheckString leaves in it is what gets stored.
                CheckString( ref value, "report_code", 32 );
                _report_code = value;
            }
        }
    }
}
