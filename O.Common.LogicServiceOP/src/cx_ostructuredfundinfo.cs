/*
 * Holds one flat record of 31 values (a name, integer ids and dates, amounts, ratios, and a
 * security's name, type, code, market, quantity and prices, as the field names label them) and
 * moves it in and out of a T2 message through the LSParamBase overrides. PackRowHeader declares
 * the columns with their names and format arguments, and PackRow then appends the current field
 * values by position in that same order. UnpackRow refills every field by column name, passing 0
 * or an empty string as the fallback for each read. Only the three string properties run their
 * values through CheckString; the numeric properties store values unchanged. The constructor
 * starts all fields at 0 or an empty string, so a fresh instance packs as a row of zeros and empty
 * strings.
 */
using HSUCF.Communication;
using HSUCF.Core.SharedMemory;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 定义结构化产品数据信息
    ///     </summary>
    public class cx_ostructuredfundinfo : LSParamBase
    {
        /// <summary>
        /// 产品名称
        /// </summary>
        private string _fund_name;
        /// <summary>
        /// 产品编号
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// 成立日期
        /// </summary>
        private int _establish_date;
        /// <summary>
        /// 初始投资金额
        /// </summary>
        private double _initial_investment;
        /// <summary>
        /// 股票资产
        /// </summary>
        private double _stock_asset_value;
        /// <summary>
        /// 股票市值
        /// </summary>
        private double _stock_cost;
        /// <summary>
        /// 净总值
        /// </summary>
        private double _net_value;
        /// <summary>
        /// 现金
        /// </summary>
        private double _current_cash;
        /// <summary>
        /// 产品净值
        /// </summary>
        private double _nav;
        /// <summary>
        /// 起息价
        /// </summary>
        private double _active_price;
        /// <summary>
        /// 偿还本金
        /// </summary>
        private double _repay_baldebt;
        /// <summary>
        /// 期间总收益
        /// </summary>
        private double _total_profit;
        /// <summary>
        /// 计息天数
        /// </summary>
        private int _day_count;
        /// <summary>
        /// 积极份额产品收益计算的初始值
        /// </summary>
        private double _begin_aggressive_balance;
        /// <summary>
        /// 存款利息
        /// </summary>
        private double _deposit_rate;
        /// <summary>
        /// 分级资产总额
        /// </summary>
        private double _classify_money;
        /// <summary>
        /// Has no descriptive summary; it travels under the expire_interestrate column with the 15,
        /// 8 arguments that the deposit, fee and commission fields also use, and UnpackRow falls
        /// back to 0 for it.
        /// </summary>
        private double _expire_interestrate;
        /// <summary>
        /// 管理费比例
        /// </summary>
        private double _management_fee_ratio;
        /// <summary>
        /// 托管费率
        /// </summary>
        private double _custodian_fee_ratio;
        /// <summary>
        /// 交易佣金比例
        /// </summary>
        private double _commission_rate;
        /// <summary>
        /// 标的名称
        /// </summary>
        private string _stock_name;
        /// <summary>
        /// 产品类型
        /// </summary>
        private int _stock_type;
        /// <summary>
        /// 证券代码
        /// </summary>
        private string _report_code;
        /// <summary>
        /// 市场代码
        /// </summary>
        private int _market_no;
        /// <summary>
        /// 证券数量
        /// </summary>
        private double _current_amount;

        /// <summary>
        /// 原币成本
        /// </summary>
        private double _original_real_cost;

        /// <summary>
        /// 最新行情
        /// </summary>
        private double _last_price;
        /// <summary>
        /// 原币市值
        /// </summary>
        private double _original_real_profit;
        /// <summary>
        /// 标的成本价
        /// </summary>
        private double _cost_price;
        /// <summary>
        /// 轧差后的成交额
        /// </summary>
        private double _total_cost;

        /// <summary>
        /// 轧差后的成交额
        /// </summary>
        private double _total_amount ;
        /// <summary>
        /// 产品名称
        ///     </summary>
        public string FundName
        {
            // Every get and set in this class carries NoInlining, so the JIT keeps each accessor
            // as a real method call instead of folding it into the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString gets the value by reference, so whatever it leaves in value is what
                // gets stored; the 256 limit matches the width declared for this column in
                // PackRowHeader, whose column is name rather than fund_name.
                CheckString(ref value, Packer.Entity.name, 256);
                // Only the setter applies CheckString; UnpackRow and the constructor write
                // _fund_name directly.
                _fund_name = value;
            }
        }

        /// <summary>
        /// 产品编号
        ///     </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            // Numeric setters store the value as given, with no range or sign check, so a zero or
            // negative id is kept and later packed unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        /// <summary>
        /// 成立日期
        ///     </summary>
        public int EstablishDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _establish_date; }
            // The constructor starts this at 0 and UnpackRow passes 0 as the fallback, so a stored
            // 0 can be the reset value or the fallback as well as a real value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _establish_date = value; }
        }

        /// <summary>
        /// 初始投资金额
        ///     </summary>
        public double InitialInvestment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _initial_investment; }
            // Like the other double setters, this accepts any value, including NaN or a negative
            // amount, and PackRow sends it unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _initial_investment = value; }
        }

        /// <summary>
        /// 股票资产
        ///     </summary>
        public double StockAssetValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_asset_value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stock_asset_value = value; }
        }

        /// <summary>
        /// 股票市值
        ///     </summary>
        public double StockCost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_cost; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stock_cost = value; }
        }

        /// <summary>
        /// 净总值
        ///     </summary>
        public double NetValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _net_value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _net_value = value; }
        }

        /// <summary>
        /// 现金
        ///     </summary>
        public double CurrentCash
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _current_cash; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _current_cash = value; }
        }

        /// <summary>
        /// 产品净值
        ///     </summary>
        public double Nav
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _nav; }
            // Packed with the 18, 4 arguments, unlike the 18, 2 used by most amount fields, so
            // changing this field's format means editing its AddFieldDouble call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _nav = value; }
        }

        /// <summary>
        /// 起息价
        ///     </summary>
        public double ActivePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _active_price; }
            // One of three price fields, with last_price and cost_price, packed with the 20, 12
            // arguments instead of 18, 2.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _active_price = value; }
        }

        /// <summary>
        /// 偿还本金
        ///     </summary>
        public double RepayBaldebt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _repay_baldebt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _repay_baldebt = value; }
        }

        /// <summary>
        /// 期间总收益
        ///     </summary>
        public double TotalProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _total_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _total_profit = value; }
        }

        /// <summary>
        /// 计息天数
        ///     </summary>
        public int DayCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _day_count; }
            // Held as int and declared with AddFieldInt, so PackRow sends it in the same position
            // as that int column.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _day_count = value; }
        }

        /// <summary>
        /// 积极份额产品收益计算的初始值
        ///     </summary>
        public double BeginAggressiveBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _begin_aggressive_balance; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _begin_aggressive_balance = value; }
        }

        /// <summary>
        /// 存款利息
        ///     </summary>
        public double DepositRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deposit_rate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deposit_rate = value; }
        }

        /// <summary>
        /// 分级资产总额
        ///     </summary>
        public double ClassifyMoney
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _classify_money; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _classify_money = value; }
        }

        /// <summary>
        /// Public view of _expire_interestrate. Like the other numeric properties, it stores
        /// whatever is set without a check.
        /// </summary>
        public double ExpireInterestrate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _expire_interestrate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _expire_interestrate = value; }
        }

        /// <summary>
        /// 管理费比例
        ///     </summary>
        public double ManagementFeeRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _management_fee_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _management_fee_ratio = value; }
        }

        /// <summary>
        /// 托管费率
        ///     </summary>
        public double CustodianFeeRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _custodian_fee_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _custodian_fee_ratio = value; }
        }

        /// <summary>
        /// 交易佣金比例
        ///     </summary>
        public double CommissionRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _commission_rate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _commission_rate = value; }
        }

        /// <summary>
        /// 标的名称
        ///     </summary>
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same pattern as FundName, but with the stock_name column and a 128 limit,
                // matching the width declared for that column in PackRowHeader.
                CheckString(ref value, Packer.Entity.stock_name, 128);
                _stock_name = value;
            }
        }

        /// <summary>
        /// 产品类型
        ///     </summary>
        public int StockType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stock_type = value; }
        }

        /// <summary>
        /// 证券代码
        ///     </summary>
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, Packer.Entity.report_code, 32);
                // The 32 limit here and the 32 in PackRowHeader's report_code declaration are
                // separate literals, so a change to one needs the matching change to the other.
                _report_code = value;
            }
        }

        /// <summary>
        /// 市场代码
        ///     </summary>
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
            // Stored as a plain int, so UnpackRow's fallback of 0 and an actual market number of 0
            // look the same.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value; }
        }

        /// <summary>
        /// 证券数量
        ///     </summary>
        public double CurrentAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _current_amount; }
            // Held as double and packed with 20, 4, the same arguments as total_amount, rather
            // than as an integer column.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _current_amount = value; }
        }

        /// <summary>
        /// 原币成本
        ///     </summary>
        public double OriginalRealCost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _original_real_cost; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _original_real_cost = value; }
        }

        /// <summary>
        /// 最新行情
        ///     </summary>
        public double LastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _last_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _last_price = value; }
        }

        /// <summary>
        /// 原币市值
        ///     </summary>
        public double OriginalRealProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _original_real_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _original_real_profit = value; }
        }

        /// <summary>
        /// 标的成本价
        ///     </summary>
        public double CostPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cost_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _cost_price = value; }
        }

        /// <summary>
        /// 轧差后的成交额
        ///     </summary>
        public double TotalCost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _total_cost; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _total_cost = value; }
        }

        /// <summary>
        /// 轧差后的成交额
        ///     </summary>
        public double TotalAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _total_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _total_amount = value; }
        }

        /// <summary>
        /// 接收业务处理结果集
        /// </summary>
        /// <param name="pack"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declarations are positional: each AddField call pairs with the AddValue at the same
            // position in PackRow. Adding, removing or reordering a field means changing both
            // methods, plus UnpackRow and the constructor, to keep all 31 in step.
            pack.AddFieldStr(Packer.Entity.name, 256);
            // The first int column. Int fields use AddFieldInt with no extra arguments, while
            // doubles always pass two numbers.
            pack.AddFieldInt(Packer.Entity.fund_id);
            pack.AddFieldInt(Packer.Entity.establish_date);
            // Most amount fields use the 18, 2 arguments, ratios 15, 8, and prices 20, 12; a new
            // field should copy the arguments of the group it belongs to.
            pack.AddFieldDouble(Packer.Entity.initial_investment, 18, 2);
            pack.AddFieldDouble(Packer.Entity.stock_asset_value, 18, 2);
            pack.AddFieldDouble(Packer.Entity.stock_cost, 18, 2);
            pack.AddFieldDouble(Packer.Entity.net_value, 18, 2);
            pack.AddFieldDouble(Packer.Entity.current_cash, 18, 2);
            // nav is the only field declared with 18, 4.
            pack.AddFieldDouble(Packer.Entity.nav, 18, 4);
            pack.AddFieldDouble(Packer.Entity.active_price, 20, 12);
            pack.AddFieldDouble(Packer.Entity.repay_baldebt, 18, 2);
            pack.AddFieldDouble(Packer.Entity.total_profit, 18, 2);
            pack.AddFieldInt(Packer.Entity.day_count);
            pack.AddFieldDouble(Packer.Entity.begin_aggressive_balance, 18, 2);
            // Starts the run of 15, 8 ratio columns that continues with classify_money's 18, 2 in
            // between, then expire_interestrate, the two fee ratios and commission_rate.
            pack.AddFieldDouble(Packer.Entity.deposit_rate, 15, 8);
            pack.AddFieldDouble(Packer.Entity.classify_money, 18, 2);
            pack.AddFieldDouble(Packer.Entity.expire_interestrate, 15, 8);
            pack.AddFieldDouble(Packer.Entity.management_fee_ratio, 15, 8);
            pack.AddFieldDouble(Packer.Entity.custodian_fee_ratio, 15, 8);
            pack.AddFieldDouble(Packer.Entity.commission_rate, 15, 8);
            // The three string columns use limits of 256, 128 and 32, each matching the
            // CheckString limit in its property setter.
            pack.AddFieldStr(Packer.Entity.stock_name, 128);
            pack.AddFieldInt(Packer.Entity.stock_type);
            pack.AddFieldStr(Packer.Entity.report_code, 32);
            pack.AddFieldInt(Packer.Entity.market_no);
            // current_amount and total_amount are the only fields declared with 20, 4.
            pack.AddFieldDouble(Packer.Entity.current_amount, 20, 4);		
            pack.AddFieldDouble(Packer.Entity.original_real_cost, 18, 2);		
            pack.AddFieldDouble(Packer.Entity.last_price, 20, 12);		
            pack.AddFieldDouble(Packer.Entity.original_real_profit, 18, 2);
            pack.AddFieldDouble(Packer.Entity.cost_price, 20, 12);		
            pack.AddFieldDouble(Packer.Entity.total_cost, 18, 2);		
            // Last of the 31 columns. PackRow must end with _total_amount so that its count and
            // order match this list.
            pack.AddFieldDouble(Packer.Entity.total_amount, 20, 4);
        }

        /// <summary>
        /// 接收业务处理结果集
        /// </summary>
        /// <param name="pack"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values are added by position, not by name, reading the backing fields directly so no
            // setter runs; this list must mirror PackRowHeader exactly, for example first
            // _fund_name for the name column, third _establish_date for the establish_date int
            // column.
            pack.AddValue(_fund_name);
            pack.AddValue(_fund_id);
            pack.AddValue(_establish_date);
            pack.AddValue(_initial_investment);
            pack.AddValue(_stock_asset_value);
            pack.AddValue(_stock_cost);
            pack.AddValue(_net_value);
            pack.AddValue(_current_cash);
            pack.AddValue(_nav);
            pack.AddValue(_active_price);
            pack.AddValue(_repay_baldebt);
            pack.AddValue(_total_profit);
            // Thirteenth value, lining up with AddFieldInt(day_count) in the header. An int here
            // keeps the types matched column by column.
            pack.AddValue(_day_count);
            pack.AddValue(_begin_aggressive_balance);
            pack.AddValue(_deposit_rate);
            pack.AddValue(_classify_money);
            pack.AddValue(_expire_interestrate);
            pack.AddValue(_management_fee_ratio);
            pack.AddValue(_custodian_fee_ratio);
            pack.AddValue(_commission_rate);
            // Strings hold whatever the setter, UnpackRow or the constructor last stored; the
            // constructor's empty-string start keeps them from being null unless null is set
            // later.
            pack.AddValue(_stock_name);
            pack.AddValue(_stock_type);
            pack.AddValue(_report_code);
            // Position 24 of 31, after report_code and before current_amount, just as declared in
            // PackRowHeader.
            pack.AddValue(_market_no);
            pack.AddValue(_current_amount);
            pack.AddValue(_original_real_cost);
            pack.AddValue(_last_price);
            pack.AddValue(_original_real_profit);
            pack.AddValue(_cost_price);
            pack.AddValue(_total_cost);
            // Last value. If it is dropped or moved, the row no longer lines up with the 31
            // declared columns.
            pack.AddValue(_total_amount);
        }

        /// <summary>
        /// 接收业务处理结果集
        /// </summary>
        /// <param name="unpack"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each read names its column and supplies a fallback, so these reads do not depend on
            // column order; every field is assigned, so nothing from an earlier state survives an
            // unpack.
            _fund_name = unpack.GetStr(Packer.Entity.name, "");
            // Int fields read with GetInt and fallback 0; the same pattern covers establish_date,
            // day_count, stock_type and market_no.
            _fund_id = unpack.GetInt(Packer.Entity.fund_id, 0);
            _establish_date = unpack.GetInt(Packer.Entity.establish_date, 0);
            // Double fields read with GetDouble and fallback 0d, one call per column, in the same
            // order as the header only for readability.
            _initial_investment = unpack.GetDouble(Packer.Entity.initial_investment, 0d);
            _stock_asset_value = unpack.GetDouble(Packer.Entity.stock_asset_value, 0d);
            _stock_cost = unpack.GetDouble(Packer.Entity.stock_cost, 0d);
            _net_value = unpack.GetDouble(Packer.Entity.net_value, 0d);
            _current_cash = unpack.GetDouble(Packer.Entity.current_cash, 0d);
            _nav = unpack.GetDouble(Packer.Entity.nav, 0d);
            _active_price = unpack.GetDouble(Packer.Entity.active_price, 0d);
            _repay_baldebt = unpack.GetDouble(Packer.Entity.repay_baldebt, 0d);
            _total_profit = unpack.GetDouble(Packer.Entity.total_profit, 0d);
            _day_count = unpack.GetInt(Packer.Entity.day_count, 0);
            _begin_aggressive_balance = unpack.GetDouble(Packer.Entity.begin_aggressive_balance, 0d);
            _deposit_rate = unpack.GetDouble(Packer.Entity.deposit_rate, 0d);
            _classify_money = unpack.GetDouble(Packer.Entity.classify_money, 0d);
            _expire_interestrate = unpack.GetDouble(Packer.Entity.expire_interestrate, 0d);
            _management_fee_ratio = unpack.GetDouble(Packer.Entity.management_fee_ratio, 0d);
            _custodian_fee_ratio = unpack.GetDouble(Packer.Entity.custodian_fee_ratio, 0d);
            _commission_rate = unpack.GetDouble(Packer.Entity.commission_rate, 0d);
            // stock_name falls back to an empty string, matching the constructor's starting value
            // for _stock_name.
            _stock_name = unpack.GetStr(Packer.Entity.stock_name, "");
            _stock_type = unpack.GetInt(Packer.Entity.stock_type, 0);
            // report_code also falls back to an empty string, so a row without this column looks
            // the same as one that sent an empty code.
            _report_code = unpack.GetStr(Packer.Entity.report_code, "");
            _market_no = unpack.GetInt(Packer.Entity.market_no, 0);
            _current_amount = unpack.GetDouble(Packer.Entity.current_amount, 0d);
            _original_real_cost = unpack.GetDouble(Packer.Entity.original_real_cost, 0d);
            _last_price = unpack.GetDouble(Packer.Entity.last_price, 0d);
            _original_real_profit = unpack.GetDouble(Packer.Entity.original_real_profit, 0d);
            _cost_price = unpack.GetDouble(Packer.Entity.cost_price, 0d);
            _total_cost = unpack.GetDouble(Packer.Entity.total_cost, 0d);
            // Final read, completing all 31 fields; a field added to the header and PackRow needs
            // a matching read here, or it keeps its previous value after unpack.
            _total_amount = unpack.GetDouble(Packer.Entity.total_amount, 0d);
        }

        /// <summary>
        /// 定义结构化产品数据信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_ostructuredfundinfo()
        {
            // Numeric fields already default to 0 in C#, so those assignments only restate it; the
            // three string assignments are the ones that change the default from null to an empty
            // string.
            _fund_name = "";
            _fund_id = 0;
            _establish_date = 0;
            _initial_investment = 0;
            _stock_asset_value = 0;
            _stock_cost = 0;
            _net_value = 0;
            _current_cash = 0;
            _nav = 0;
            _active_price = 0;
            _repay_baldebt = 0;
            _total_profit = 0;
            _day_count = 0;
            _begin_aggressive_balance = 0;
            _deposit_rate = 0;
            _classify_money = 0;
            _expire_interestrate = 0;
            _management_fee_ratio = 0;
            _custodian_fee_ratio = 0;
            _commission_rate = 0;
            // Starts the second string field empty, so packing a new instance sends an empty
            // stock_name.
            _stock_name = "";
            _stock_type = 0;
            // The third and last string field, also set empty instead of left null.
            _report_code = "";
            _market_no = 0;
            _current_amount = 0;
            _original_real_cost = 0;
            _last_price = 0;
            _original_real_profit = 0;
            _cost_price = 0;
            _total_cost = 0;
            // Last of the 31 resets. Adding a field means adding a matching line here to keep the
            // starting state consistent with UnpackRow's fallbacks.
            _total_amount = 0;

        }
    }
}
