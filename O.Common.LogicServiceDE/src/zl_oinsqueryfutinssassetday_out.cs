/*
 * Holds one output row of the zl_oinsqueryfutinssassetday query and moves it to and from T2
 * packets through the LSParamBase overrides. The row has two int ids and thirteen double amounts.
 * PackRowHeader declares the two int columns and then the thirteen double columns, PackRow appends
 * the fifteen values in that exact order, and UnpackRow restores them by column name. No field
 * needs a constructor default, because ints and doubles start at zero, which equals UnpackRow's
 * fallbacks of 0 and 0d. The fund_id and asset_id columns have the same names and types as in
 * zl_oinsqueryfutinssassetday_in.
 */
using O.Common.T2;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{

    /// <summary>
    /// zl_oinsqueryfutinssassetday_outparam
    /// </summary>
    public class zl_oinsqueryfutinssassetday_out : LSParamBase
    {
    	/// <summary>
        /// 基金Id
        /// </summary>
         private int _fund_id;
    	/// <summary>
        /// 头寸id
        /// </summary>
         private int _asset_id;
    	/// <summary>
        /// 期初权益
        /// </summary>
         private double _begin_equity;
    	/// <summary>
        /// 当日平仓盈亏
        /// </summary>
         private double _today_close_profit;
    	/// <summary>
        /// 平仓浮动盈亏
        /// </summary>
         private double _closed_profit_float;
    	/// <summary>
        /// 手续费
        /// </summary>
         private double _total_fee;
    	/// <summary>
        /// 当日入金
        /// </summary>
         private double _daily_deposit;
    	/// <summary>
        /// 当日出金
        /// </summary>
         private double _daily_withdraw;
    	/// <summary>
        /// 基金份额净值
        /// </summary>
         private double _net_value;
    	/// <summary>
        /// 头寸份额净值
        /// </summary>
         private double _asset_net_value;
    	/// <summary>
        /// 期货帐户余额
        /// </summary>
         private double _futures_balance;
    	/// <summary>
        /// 已用保证金比例
        /// </summary>
         private double _futures_used_margin;
    	/// <summary>
        /// 可用保证金比例
        /// </summary>
         private double _futures_enable_deposit;
    	/// <summary>
        /// 占用保证金比例
        /// </summary>
         private double _futures_occupy_deposit;
    	/// <summary>
        /// 结算准备金比例
        /// </summary>
         private double _futures_settle_deposit;

    	/// <summary>
        /// 基金Id
        /// </summary>
        public int FundId
        {
            // Plain accessors: unlike the string setters of zl_oinsmodify_out, nothing checks the
            // value here, so any int, including 0 or a negative one, is stored and packed as
            // given.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _fund_id=value; }
        }
    	/// <summary>
        /// 头寸id
        /// </summary>
        public int AssetId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _asset_id=value; }
        }
    	/// <summary>
        /// 期初权益
        /// </summary>
        public double BeginEquity
        {
            // The setter does no rounding or range check. A value such as 1234.5678 is kept as is
            // in the object and handed to the packer unchanged by PackRow.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _begin_equity; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _begin_equity=value; }
        }
    	/// <summary>
        /// 当日平仓盈亏
        /// </summary>
        public double TodayCloseProfit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _today_close_profit; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _today_close_profit=value; }
        }
    	/// <summary>
        /// 平仓浮动盈亏
        /// </summary>
        public double ClosedProfitFloat
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _closed_profit_float; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _closed_profit_float=value; }
        }
    	/// <summary>
        /// 手续费
        /// </summary>
        public double TotalFee
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _total_fee; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _total_fee=value; }
        }
    	/// <summary>
        /// 当日入金
        /// </summary>
        public double DailyDeposit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _daily_deposit; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _daily_deposit=value; }
        }
    	/// <summary>
        /// 当日出金
        /// </summary>
        public double DailyWithdraw
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _daily_withdraw; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _daily_withdraw=value; }
        }
    	/// <summary>
        /// 基金份额净值
        /// </summary>
        public double NetValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _net_value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _net_value=value; }
        }
    	/// <summary>
        /// 头寸份额净值
        /// </summary>
        public double AssetNetValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _asset_net_value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _asset_net_value=value; }
        }
    	/// <summary>
        /// 期货帐户余额
        /// </summary>
        public double FuturesBalance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _futures_balance; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _futures_balance=value; }
        }
    	/// <summary>
        /// 已用保证金比例
        /// </summary>
        public double FuturesUsedMargin
        {
            // FuturesUsedMargin and the three properties after it are independent doubles like the
            // others. Nothing in this class computes one from another or from FuturesBalance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _futures_used_margin; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _futures_used_margin=value; }
        }
    	/// <summary>
        /// 可用保证金比例
        /// </summary>
        public double FuturesEnableDeposit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _futures_enable_deposit; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _futures_enable_deposit=value; }
        }
    	/// <summary>
        /// 占用保证金比例
        /// </summary>
        public double FuturesOccupyDeposit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _futures_occupy_deposit; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _futures_occupy_deposit=value; }
        }
    	/// <summary>
        /// 结算准备金比例
        /// </summary>
        public double FuturesSettleDeposit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _futures_settle_deposit; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _futures_settle_deposit=value; }
        }


        /// <summary>
        /// Fixes the layout every PackRow call follows: two int columns, then thirteen double
        /// columns all declared with the same 18 and 2 arguments. A new double column would be
        /// added here, with a matching AddValue in PackRow and GetDouble in UnpackRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldDouble("begin_equity", 18, 2);
            pack.AddFieldDouble("today_close_profit", 18, 2);
            pack.AddFieldDouble("closed_profit_float", 18, 2);
            pack.AddFieldDouble("total_fee", 18, 2);
            pack.AddFieldDouble("daily_deposit", 18, 2);
            pack.AddFieldDouble("daily_withdraw", 18, 2);
            pack.AddFieldDouble("net_value", 18, 2);
            pack.AddFieldDouble("asset_net_value", 18, 2);
            pack.AddFieldDouble("futures_balance", 18, 2);
            pack.AddFieldDouble("futures_used_margin", 18, 2);
            pack.AddFieldDouble("futures_enable_deposit", 18, 2);
            pack.AddFieldDouble("futures_occupy_deposit", 18, 2);
            // futures_settle_deposit is the last declared column, so its AddValue must stay last
            // in PackRow.
            pack.AddFieldDouble("futures_settle_deposit", 18, 2);
        }

        /// <summary>
        /// Values are added by position with no names, so their sequence must mirror PackRowHeader
        /// one for one. Because thirteen adjacent columns are all double, a reordering here would
        /// not fail on type; it would put, for example, the total_fee value under the
        /// closed_profit_float column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The two ints come first, as in the header, and select the int overload of AddValue
            // because the fields are int.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            // From here every value goes through the double overload, matching the AddFieldDouble
            // declarations in PackRowHeader.
            pack.AddValue(_begin_equity);
            pack.AddValue(_today_close_profit);
            pack.AddValue(_closed_profit_float);
            pack.AddValue(_total_fee);
            pack.AddValue(_daily_deposit);
            pack.AddValue(_daily_withdraw);
            pack.AddValue(_net_value);
            pack.AddValue(_asset_net_value);
            pack.AddValue(_futures_balance);
            pack.AddValue(_futures_used_margin);
            pack.AddValue(_futures_enable_deposit);
            pack.AddValue(_futures_occupy_deposit);
            // Fifteen AddValue calls in all, one for each of the fifteen columns the header
            // declares. Keep the counts equal when adding or removing a field.
            pack.AddValue(_futures_settle_deposit);
        }

        /// <summary>
        /// Reads by column name, so these lines need not follow the order of PackRowHeader. A
        /// missing column leaves 0 for an id and 0d for an amount: a row holding only fund_id 7
        /// yields FundId 7 and every other property 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id= unpack.GetInt("fund_id",0);
            _asset_id= unpack.GetInt("asset_id",0);
            // 0d is a double literal, so the fallback already has the field's type. It equals the
            // value a new object holds, so a row lacking begin_equity cannot be told apart from
            // one that sent 0.
            _begin_equity= unpack.GetDouble("begin_equity",0d);
            _today_close_profit= unpack.GetDouble("today_close_profit",0d);
            _closed_profit_float= unpack.GetDouble("closed_profit_float",0d);
            _total_fee= unpack.GetDouble("total_fee",0d);
            _daily_deposit= unpack.GetDouble("daily_deposit",0d);
            _daily_withdraw= unpack.GetDouble("daily_withdraw",0d);
            _net_value= unpack.GetDouble("net_value",0d);
            _asset_net_value= unpack.GetDouble("asset_net_value",0d);
            _futures_balance= unpack.GetDouble("futures_balance",0d);
            // The four futures_ columns are read back the same way. Nothing here checks the values
            // against any range, so whatever the row holds is stored.
            _futures_used_margin= unpack.GetDouble("futures_used_margin",0d);
            _futures_enable_deposit= unpack.GetDouble("futures_enable_deposit",0d);
            _futures_occupy_deposit= unpack.GetDouble("futures_occupy_deposit",0d);
            _futures_settle_deposit= unpack.GetDouble("futures_settle_deposit",0d);
        }

        /// <summary>
        /// 初始化zl_oinsqueryfutinssassetday_outparam
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public zl_oinsqueryfutinssassetday_out()
        {
        }

    }
}
