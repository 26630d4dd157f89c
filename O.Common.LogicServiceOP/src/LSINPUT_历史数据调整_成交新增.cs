/*
 * Carries one trade record as a single request row for an IT2Packer: date, fund, asset, combi,
 * market, report code, direction, amount, average price and balance. PackRowHeader declares ten
 * fields and PackRow adds ten values in the same order, so the two methods must change together.
 * Only ReportCode passes through CheckString when it is assigned; every numeric property stores
 * its value exactly as given.
 */
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_历史数据调整_成交新增 : LSParamBase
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
        /// 品种ID
        /// </summary>
        private int _asset_id;
        /// <summary>
        /// 品种ID
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }
                
        /// <summary>
        /// 分资产组ID
        /// </summary>
        private int _combi_id;
        /// <summary>
        /// 分资产组ID
        /// </summary>
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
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
            // Passes the value to CheckString by ref, with the label and the limit 32, before
            // storing it, so _report_code holds whatever CheckString leaves in value. The limit 32
            // matches the width that PackRowHeader gives report_code.
            set
            {
              	CheckString(ref value,"证券代码", 32);
                _report_code = value;
            }
        }
                
        /// <summary>
        /// 委托方向
        /// </summary>
        private int _entrust_direction;
        /// <summary>
        /// 委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }
                
        /// <summary>
        /// 成交数量
        /// </summary>
        private double _deal_amount;
        /// <summary>
        /// 成交数量
        /// </summary>
        public double DealAmount
        {
            get { return _deal_amount; }
            set { _deal_amount = value; }
        }
                
        /// <summary>
        /// 成交均价
        /// </summary>
        private double _deal_avg_price;
        /// <summary>
        /// 成交均价
        /// </summary>
        public double DealAvgPrice
        {
            get { return _deal_avg_price; }
            set { _deal_avg_price = value; }
        }
                
        /// <summary>
        /// 成交金额
        /// </summary>
        private double _deal_balance;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double DealBalance
        {
            get { return _deal_balance; }
            set { _deal_balance = value; }
        }
        
        /// <summary>
        /// The field order here defines the row layout: five ints, the 32-wide report_code string,
        /// one more int, then three doubles, each declared with its own pair of size arguments.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("deal_date");
						pack.AddFieldInt("fund_id");
						pack.AddFieldInt("asset_id");
						pack.AddFieldInt("combi_id");
						pack.AddFieldInt("market_no");
						// This width 32 and the limit in the ReportCode setter are written
						// separately, so changing one means changing the other by hand.
						pack.AddFieldStr("report_code",32);
						pack.AddFieldInt("entrust_direction");
						pack.AddFieldDouble("deal_amount", 20, 4);
						pack.AddFieldDouble("deal_avg_price", 20, 12);
						pack.AddFieldDouble("deal_balance", 18, 2);
		        }

        /// <summary>
        /// Each AddValue follows the position and type of the matching declaration in
        /// PackRowHeader. For example, the seventh value is _entrust_direction as an int, which
        /// lines up with the seventh declared field, entrust_direction.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue((int)_deal_date);
			pack.AddValue((int)_fund_id);
			pack.AddValue((int)_asset_id);
			pack.AddValue((int)_combi_id);
			pack.AddValue((int)_market_no);
			pack.AddValue((string)_report_code);
			pack.AddValue((int)_entrust_direction);
			pack.AddValue((double)_deal_amount);
			pack.AddValue((double)_deal_avg_price);
			pack.AddValue((double)_deal_balance);
					}

		public LSINPUT_历史数据调整_成交新增()
		{
            
			// Sets the field directly, bypassing CheckString, so a ReportCode that was never
			// assigned packs as an empty string rather than null.
			_report_code="";
            
		}
	}
}
