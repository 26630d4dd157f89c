/*
 * Carries the filter for a trade lookup as one request row: DealDate, FundId, MarketNo and
 * ReportCode. PackRowHeader declares four fields and PackRow adds the four values in matching
 * order.
 */
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_历史数据调整_成交查询 : LSParamBase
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
        /// 基金ID
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// 基金ID
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
                
        /// <summary>
        /// 交易市场
        /// </summary>
        private int _market_no;
        /// <summary>
        /// 交易市场
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }
                
        /// <summary>
        /// 证券代码
        /// </summary>
        private string _report_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // CheckString receives the value by ref with the limit 32, the same width report_code
            // gets in PackRowHeader. The value stored is the one left after that call, which may
            // have been altered.
            set
            {
              	CheckString(ref value,"证券代码", 32);
                _report_code = value;
            }
        }
        
        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("deal_date");
						pack.AddFieldInt("fund_id");
						pack.AddFieldInt("market_no");
						pack.AddFieldStr("report_code",32);
		        }

        /// <summary>
        /// Values follow the header's order: three ints, then the report code string.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue((int)_deal_date);
			pack.AddValue((int)_fund_id);
			pack.AddValue((int)_market_no);
			pack.AddValue((string)_report_code);
					}

		public LSINPUT_历史数据调整_成交查询()
		{
            
			// An empty string instead of null is what gets packed when ReportCode was never
			// assigned. This assignment skips CheckString.
			_report_code="";
            
		}
	}
}
