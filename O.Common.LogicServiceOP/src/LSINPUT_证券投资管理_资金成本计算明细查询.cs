/*
 * Collects the five inputs of service 1831510 (business date, serial number, create date, market
 * number and report code) and packs them as one row. PackRowHeader declares four integer fields
 * and a string field 32 wide, and PackRow then adds the values in that exact order. Only the
 * ReportCode setter checks its value, through CheckString with the same 32 limit; the integer
 * setters store whatever they are given.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 
    /// 投资管理_资金成本计算明细查询
    /// LS 编号: 1831510
    /// LS 名称: 证券投资管理_资金成本计算明细查询
    /// 子系统名称: 证投
    /// </summary>
    public class LSINPUT_证券投资管理_资金成本计算明细查询 : LSParamBase
    {
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("serial_no");
            pack.AddFieldInt("create_date");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
        }
        /// <summary>
        /// Keep this order identical to PackRowHeader: business_date, serial_no, create_date,
        /// market_no, report_code. Swapping two lines would put each value under the other field's
        /// name.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue( _business_date );
            pack.AddValue( _serial_no );
            pack.AddValue( _create_date );
            pack.AddValue( _market_no );
            pack.AddValue( _report_code );
        }
        public LSINPUT_证券投资管理_资金成本计算明细查询()
        {
            
            // Empty by default, so an unset code still packs as a string and not as null.
            _report_code = "";
        }
        /// <summary>
        /// Integer fields left unset are packed as 0.
        /// </summary>
        private int _business_date;
        private int _serial_no;
        private int _create_date;
        private int _market_no;
        private string _report_code;
        /// <summary>
        /// 
        /// 业务日期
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
        /// 资金成本主键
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
        /// <summary>
        /// 
        /// 日期
        /// </summary>
        public int CreateDate
        {
            get
            {
                
                return _create_date;
            }
            set
            {
                
                _create_date = value;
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
                // Runs before the assignment because value is passed by ref. The field name and
                // the 32 limit mirror the report_code entry in PackRowHeader.
                CheckString( ref value, "report_code", 32 );
                _report_code = value;
            }
        }
    }
}
