/*
 * Carries one row of holding figures for a strategy asset and one report code, and converts it to
 * and from a T2 record set. The row holds identifiers, holding amount and position ratio, security
 * asset, profit, yield, reward ratio and trade currency. PackRowHeader declares eleven columns,
 * PackRow appends the fields in that order, and UnpackRow refills all eleven by column name. Each
 * of the four string properties checks its input through CheckString with the width the header
 * gives its column: 128, 32, 128 and 3.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    ///<summary>
    /// OP_策略持仓明细表
    ///明细表存放策略资产的所有持仓股票的情况，可按条件查询（某股票子仓或策略资产持有；按总收益率降序排序） 记录策略资产的个股收益情况 
    ///</summary>
    public class cx_ostrategystockdetailinfo:LSParamBase
    {
        private int _asset_id;
        private string _asset_name;
        private string _report_code;
        private string _stock_name;
        /// <summary>
        /// _stock_amount is the only column declared with 20 and 4. The money fields
        /// _security_asset and _total_profit use 18 and 2, and the three ratio and yield fields use
        /// 15 and 8.
        /// </summary>
        private double _stock_amount;
        private double _stock_position_ratio;
        private double _security_asset;
        private double _total_profit;
        private double _yield_rate;
        private double _reward_ratio;
        /// <summary>
        /// This field is limited to 3 characters, both in its setter check and in its header
        /// column.
        /// </summary>
        private string _trade_currency_no;

		///<summary>
		///交易资产ID(*)
		///</summary>
        public int AssetId
        {
            get { return _asset_id;}
	        set{_asset_id = value;}
        }
		///<summary>
		///资产名称(*)
		///</summary>
        public string AssetName
        {
            get { return _asset_name;}
	        set{CheckString(ref value, "asset_name", 128); _asset_name = value;}
        }
		///<summary>
		///报表代码(*)
		///</summary>
        public string ReportCode
        {
            get { return _report_code;}
	        // 32 is the report_code width. Change it together with the AddFieldStr call in
	        // PackRowHeader, or the setter and the packed column will disagree.
	        set{CheckString(ref value, "report_code", 32); _report_code = value;}
        }
		///<summary>
		///公司股票简称(*)
		///</summary>
        public string StockName
        {
            get { return _stock_name;}
	        set{CheckString(ref value, "stock_name", 128); _stock_name = value;}
        }
		///<summary>
		///股票持仓数量(*)
		///</summary>
        public double StockAmount
        {
            get { return _stock_amount;}
	        set{_stock_amount = value;}
        }
		///<summary>
		///股票持仓比例(*)
		///</summary>
        public double StockPositionRatio
        {
            get { return _stock_position_ratio;}
	        set{_stock_position_ratio = value;}
        }
		///<summary>
		///策略证券资产(*)
		///</summary>
        public double SecurityAsset
        {
            get { return _security_asset;}
	        set{_security_asset = value;}
        }
		///<summary>
		///资盈亏(*)
		///</summary>
        public double TotalProfit
        {
            get { return _total_profit;}
	        set{_total_profit = value;}
        }
		///<summary>
		///总收益率(*)
		///</summary>
        public double YieldRate
        {
            get { return _yield_rate;}
	        set{_yield_rate = value;}
        }
		///<summary>
		///当前分享的(%)(*)
		///</summary>
        public double RewardRatio
        {
            get { return _reward_ratio;}
	        set{_reward_ratio = value;}
        }
		///<summary>
		///资产证券权益类交易币种(*)
		///</summary>
        public string TradeCurrencyNo
        {
            get { return _trade_currency_no;}
	        // CheckString gets value by ref and may change it before it is stored. The 3 must
	        // match the trade_currency_no width in the header.
	        set{CheckString(ref value, "trade_currency_no", 3); _trade_currency_no = value;}
        }
        /// <summary>
        /// 打包记录集头
        /// </summary>
        /// <param name="pack">包体</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // These eleven declarations set the column positions that PackRow fills one by one.
            // Insert any new column at the same place in both methods, and read it in UnpackRow.
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_name", 128);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldDouble("stock_amount", 20, 4);
            pack.AddFieldDouble("stock_position_ratio", 15, 8);
            pack.AddFieldDouble("security_asset", 18, 2);
            pack.AddFieldDouble("total_profit", 18, 2);
            pack.AddFieldDouble("yield_rate", 15, 8);
            pack.AddFieldDouble("reward_ratio", 15, 8);
            pack.AddFieldStr("trade_currency_no", 3);
        }

        /// <summary>
        /// 打包记录集的一行记录
        /// </summary>
        /// <param name="pack">包体</param>
        public override void PackRow(IT2Packer pack)
        {
            // The values follow the header order exactly. For example, _report_code is third here
            // and third there, between the asset name and the stock name.
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_name);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_stock_amount);
            pack.AddValue(_stock_position_ratio);
            pack.AddValue(_security_asset);
            pack.AddValue(_total_profit);
            pack.AddValue(_yield_rate);
            pack.AddValue(_reward_ratio);
            pack.AddValue(_trade_currency_no);
        }

        /// <summary>
        /// 解包记录集的一行记录
        /// </summary>
        /// <param name="unpack">解包器</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every column is looked up by its header name. Each getter gets a second argument
            // matching the column's type: 0 for the int, an empty string for text, and 0d for
            // doubles.
            IT2ResultSet resultSet = unpack;

            _asset_id = resultSet.GetInt("asset_id", 0);
            _asset_name = resultSet.GetStr("asset_name", "");
            _report_code = resultSet.GetStr("report_code", "");
            _stock_name = resultSet.GetStr("stock_name", "");
            _stock_amount = resultSet.GetDouble("stock_amount", 0d);
            _stock_position_ratio = resultSet.GetDouble("stock_position_ratio", 0d);
            _security_asset = resultSet.GetDouble("security_asset", 0d);
            _total_profit = resultSet.GetDouble("total_profit", 0d);
            _yield_rate = resultSet.GetDouble("yield_rate", 0d);
            _reward_ratio = resultSet.GetDouble("reward_ratio", 0d);
            _trade_currency_no = resultSet.GetStr("trade_currency_no", "");
        }
        /// <summary>
        /// 业务参数类构造函数
        /// </summary>
        public cx_ostrategystockdetailinfo()
        {
        // All four string fields start empty, so a row packed before any setter runs holds empty
        // strings rather than null.
        _asset_name = "";
        _report_code = "";
        _stock_name = "";
        _trade_currency_no = "";
        }
    }
}
