/*
 * Holds one row of period and cumulative profit and reward figures for a strategy asset, and moves
 * that row to and from a T2 record set through three LSParamBase overrides. PackRowHeader declares
 * the seven columns. PackRow then appends this object's values in that same order. UnpackRow
 * refills the fields from a received row, looking each one up by column name. The two string
 * setters run CheckString against the same 128 width that the header declares for those columns.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    ///<summary>
    /// OP_策略业绩信息表
    ///策略的业绩信息，包括阶段性收益和分享的名次等情况 记录策略资产的阶段性收益，并根据此阶段性收益计算分享情况 
    ///</summary>
    public class cx_ostrategyperformanceinfo:LSParamBase
    {
        private int _asset_id;
        private string _asset_name;
        private string _stock_name;
        /// <summary>
        /// These two are money amounts, and the header declares them with 18 and 2 as size
        /// arguments. The two ratio fields below use 15 and 8 instead, so a new column should copy
        /// the pair that matches its kind.
        /// </summary>
        private double _current_period_profit;
        private double _total_profit;
        private double _current_period_reward_ratio;
        private double _total_reward_ratio;

		///<summary>
		///策略资产ID(*)
		///</summary>
        public int AssetId
        {
            get { return _asset_id;}
	        set{_asset_id = value;}
        }
		///<summary>
		///策略资产名称(*)
		///</summary>
        public string AssetName
        {
            get { return _asset_name;}
	        // CheckString receives value by ref, so the stored value is whatever it leaves there.
	        // The 128 must stay equal to the asset_name width in PackRowHeader.
	        set{CheckString(ref value, "asset_name", 128); _asset_name = value;}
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
		///阶段性盈亏(*)
		///</summary>
        public double CurrentPeriodProfit
        {
            get { return _current_period_profit;}
	        set{_current_period_profit = value;}
        }
		///<summary>
		///累计盈亏(*)
		///</summary>
        public double TotalProfit
        {
            get { return _total_profit;}
	        set{_total_profit = value;}
        }
		///<summary>
		///阶段性分享(*)
		///</summary>
        public double CurrentPeriodRewardRatio
        {
            get { return _current_period_reward_ratio;}
	        set{_current_period_reward_ratio = value;}
        }
		///<summary>
		///累计分享(*)
		///</summary>
        public double TotalRewardRatio
        {
            get { return _total_reward_ratio;}
	        set{_total_reward_ratio = value;}
        }
        /// <summary>
        /// 打包记录集头
        /// </summary>
        /// <param name="pack">包体</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The order here fixes which column each AddValue in PackRow fills. Adding, removing
            // or reordering a column needs the matching change in PackRow and UnpackRow.
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_name", 128);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldDouble("current_period_profit", 18, 2);
            pack.AddFieldDouble("total_profit", 18, 2);
 			pack.AddFieldDouble("current_period_reward_ratio", 15, 8);
            pack.AddFieldDouble("total_reward_ratio", 15, 8);
        }

        /// <summary>
        /// 打包记录集的一行记录
        /// </summary>
        /// <param name="pack">包体</param>
        public override void PackRow(IT2Packer pack)
        {
            // AddValue carries no field name, so each call fills the next declared column.
            // Swapping two double lines would put a profit into a ratio column.
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_name);
            pack.AddValue(_stock_name);
            pack.AddValue(_current_period_profit);
            pack.AddValue(_total_profit);
            pack.AddValue(_current_period_reward_ratio);
            pack.AddValue(_total_reward_ratio);
        }

        /// <summary>
        /// 解包记录集的一行记录
        /// </summary>
        /// <param name="unpack">解包器</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are fetched by name, so this method does not rely on the column order of the
            // incoming set.
            IT2ResultSet resultSet = unpack;

            _asset_id = resultSet.GetInt("asset_id", 0);
            _asset_name = resultSet.GetStr("asset_name", "");
            _stock_name = resultSet.GetStr("stock_name", "");
            _current_period_profit = resultSet.GetDouble("current_period_profit", 0d);
            _total_profit = resultSet.GetDouble("total_profit", 0d);
            _current_period_reward_ratio = resultSet.GetDouble("current_period_reward_ratio", 0d);
            _total_reward_ratio = resultSet.GetDouble("total_reward_ratio", 0d);
        }
        /// <summary>
        /// 业务参数类构造函数
        /// </summary>
        public cx_ostrategyperformanceinfo()
        {
        // With the strings starting empty, PackRow on a fresh object sends empty text rather than
        // null for the two name columns.
        _asset_name = "";
        _stock_name = "";
        }
    }
}
