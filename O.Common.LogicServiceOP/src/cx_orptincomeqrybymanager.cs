/*
 * Carries one row of figures for one operator: identity, then a block of balances, costs, assets,
 * ratios and profits as of a begin date, the same block as of an end date, one offset that belongs
 * to neither block, and a warning code with its name. The object travels over a T2 packer.
 * PackRowHeader declares the 53 columns, PackRow appends this instance's values in that same
 * column order, and UnpackRow fills the fields back by column name. Each public property reads or
 * writes one private field, and only the two string setters run CheckString first. The header and
 * the row must be built in step, because values are matched to columns by position alone.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Overrides the three row hooks of LSParamBase. Beyond copying its 53 private fields to and
    /// from a packer, the class has no logic except the length check on its two string properties.
    /// </summary>
    public class cx_orptincomeqrybymanager : LSParamBase
    {
        /// <summary>
        /// Every property here passes straight through to one private field, and each accessor is
        /// marked NoInlining, so the JIT keeps it as a separate call. Only OperatorName and
        /// WarnOperationName do any work in the setter, and OperatorNo accepts any int, including 0
        /// or a negative number.
        /// </summary>
        public int OperatorNo
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _operator_no; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _operator_no = value; } }
        /// <summary>
        /// The setter hands value to CheckString by ref, together with the property name and the
        /// limit 128, which is the same width PackRowHeader declares for OperatorName. Whatever
        /// CheckString leaves in value is what gets stored. UnpackRow assigns _operator_name
        /// directly, so this check does not run on that path.
        /// </summary>
        public string OperatorName
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _operator_name; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { CheckString(ref value, "OperatorName", 128); _operator_name = value; } }
        /// <summary>
        /// BeginDate is a bare int with no validation. It is declared with AddFieldInt and read
        /// back with GetInt, so any int passes through unchanged, and a fresh object holds 0.
        /// </summary>
        public int BeginDate
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_date; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_date = value; } }
        /// <summary>
        /// InitialInvestment is the begin-side counterpart of EndInvestment, but unlike every other
        /// begin-side member it has no Begin prefix. The column name packed and looked up is
        /// exactly InitialInvestment, so code that picks begin columns by a Begin prefix would miss
        /// it.
        /// </summary>
        public double InitialInvestment
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _initial_investment; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _initial_investment = value; } }
        public double BeginEnhanceBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_enhance_balance; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_enhance_balance = value; } }
        public double BeginSafeBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_safe_balance; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_safe_balance = value; } }
        public double BeginAggressiveBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_aggressive_balance; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_aggressive_balance = value; } }
        public double BeginNetValue
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_net_value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_net_value = value; } }
        public double BeginTotalValue
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_total_value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_total_value = value; } }
        public double BeginLendingBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_lending_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_lending_balance_cost = value; } }
        public double BeginAggressiveBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_aggressive_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_aggressive_balance_cost = value; } }
        public double BeginEnhanceBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_enhance_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_enhance_balance_cost = value; } }
        public double BeginBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_balance_cost = value; } }
        public double BeginCurrentCash
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_current_cash; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_current_cash = value; } }
        public double BeginHgAsset
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_hg_asset; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_hg_asset = value; } }
        public double BeginOpensetAsset
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_openset_asset; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_openset_asset = value; } }
        public double BeginOpensetAssetNoMf
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_openset_asset_no_mf; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_openset_asset_no_mf = value; } }
        public double BeginMonetaryFundAsset
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_monetary_fund_asset; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_monetary_fund_asset = value; } }
        /// <summary>
        /// The three begin-side ratio members start here. The header declares them with the pair 15
        /// and 8 instead of the 18 and 2 used for amounts. The property itself stores whatever
        /// double it is given, with no range check.
        /// </summary>
        public double BeginStockPositionRatio
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_stock_position_ratio; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_stock_position_ratio = value; } }
        public double BeginOptionPositionRatio
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_option_position_ratio; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_option_position_ratio = value; } }
        public double BeginStopStockRatio
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_stop_stock_ratio; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_stop_stock_ratio = value; } }
        public double BeginFinanceDebit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_finance_debit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_finance_debit = value; } }
        public double BeginProfitRollout
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_profit_rollout; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_profit_rollout = value; } }
        public double BeginFloatingProfit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_floating_profit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_floating_profit = value; } }
        public double BeginRealizeProfit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_realize_profit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_realize_profit = value; } }
        public double BeginTotalProfit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _begin_total_profit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _begin_total_profit = value; } }
        /// <summary>
        /// CurrentIndexOffset sits between the begin and end blocks and has no twin in either.
        /// Apart from the ratios, it is the only member declared with 15 and 8.
        /// </summary>
        public double CurrentIndexOffset
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _current_index_offset; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _current_index_offset = value; } }
        /// <summary>
        /// EndDate opens the end-side block, which repeats the begin-side members one for one and
        /// in the same order, from the investment through EndTotalProfit.
        /// </summary>
        public int EndDate
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_date; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_date = value; } }
        /// <summary>
        /// EndInvestment pairs with InitialInvestment, not with a BeginInvestment member. When
        /// adding a column to both blocks, the begin-side name does not simply swap End for Begin
        /// here.
        /// </summary>
        public double EndInvestment
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_investment; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_investment = value; } }
        public double EndEnhanceBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_enhance_balance; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_enhance_balance = value; } }
        public double EndSafeBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_safe_balance; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_safe_balance = value; } }
        public double EndAggressiveBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_aggressive_balance; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_aggressive_balance = value; } }
        public double EndNetValue
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_net_value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_net_value = value; } }
        public double EndTotalValue
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_total_value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_total_value = value; } }
        public double EndLendingBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_lending_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_lending_balance_cost = value; } }
        public double EndAggressiveBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_aggressive_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_aggressive_balance_cost = value; } }
        public double EndEnhanceBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_enhance_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_enhance_balance_cost = value; } }
        public double EndBalanceCost
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_balance_cost; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_balance_cost = value; } }
        public double EndCurrentCash
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_current_cash; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_current_cash = value; } }
        public double EndHgAsset
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_hg_asset; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_hg_asset = value; } }
        public double EndOpensetAsset
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_openset_asset; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_openset_asset = value; } }
        public double EndOpensetAssetNoMf
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_openset_asset_no_mf; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_openset_asset_no_mf = value; } }
        public double EndMonetaryFundAsset
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_monetary_fund_asset; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_monetary_fund_asset = value; } }
        public double EndStockPositionRatio
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_stock_position_ratio; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_stock_position_ratio = value; } }
        public double EndOptionPositionRatio
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_option_position_ratio; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_option_position_ratio = value; } }
        public double EndStopStockRatio
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_stop_stock_ratio; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_stop_stock_ratio = value; } }
        public double EndFinanceDebit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_finance_debit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_finance_debit = value; } }
        public double EndProfitRollout
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_profit_rollout; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_profit_rollout = value; } }
        public double EndFloatingProfit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_floating_profit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_floating_profit = value; } }
        public double EndRealizeProfit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_realize_profit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_realize_profit = value; } }
        public double EndTotalProfit
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _end_total_profit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _end_total_profit = value; } }
        /// <summary>
        /// WarnOperation is an int code carried next to WarnOperationName. Nothing here checks that
        /// the code and the name agree; each is set, packed and unpacked on its own.
        /// </summary>
        public int WarnOperation
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _warn_operation; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _warn_operation = value; } }
        /// <summary>
        /// The limit 32 passed to CheckString matches the width 32 that PackRowHeader gives
        /// WarnOperationName. Changing one without the other makes the setter's limit and the
        /// declared column width disagree.
        /// </summary>
        public string WarnOperationName
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _warn_operation_name; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { CheckString(ref value, "WarnOperationName", 32); _warn_operation_name = value; } }

        /// <summary>
        /// Declares the column layout of a row on the packer: each column's name and type, plus a
        /// width for strings and a pair of numbers for doubles. The 53 declarations must stay in
        /// the same order as the 53 AddValue calls in PackRow, because those calls pass no column
        /// name and can only line up with columns by position. Adding a column means adding it at
        /// the same spot here and in PackRow, and reading it by name in UnpackRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Column names are literal strings equal to the property names. Readers that look
            // columns up by name, as UnpackRow does, depend on these exact spellings.
            pack.AddFieldInt("OperatorNo");
            // Width 128 is the same limit the OperatorName setter passes to CheckString.
            pack.AddFieldStr("OperatorName", 128);
            pack.AddFieldInt("BeginDate");
            // Every balance, cost, asset, debit and profit column uses the pair 18 and 2. Only the
            // six ratio columns and CurrentIndexOffset use 15 and 8.
            pack.AddFieldDouble("InitialInvestment", 18, 2);
            pack.AddFieldDouble("BeginEnhanceBalance", 18, 2);
            pack.AddFieldDouble("BeginSafeBalance", 18, 2);
            pack.AddFieldDouble("BeginAggressiveBalance", 18, 2);
            pack.AddFieldDouble("BeginNetValue", 18, 2);
            pack.AddFieldDouble("BeginTotalValue", 18, 2);
            pack.AddFieldDouble("BeginLendingBalanceCost", 18, 2);
            pack.AddFieldDouble("BeginAggressiveBalanceCost", 18, 2);
            pack.AddFieldDouble("BeginEnhanceBalanceCost", 18, 2);
            pack.AddFieldDouble("BeginBalanceCost", 18, 2);
            pack.AddFieldDouble("BeginCurrentCash", 18, 2);
            pack.AddFieldDouble("BeginHgAsset", 18, 2);
            pack.AddFieldDouble("BeginOpensetAsset", 18, 2);
            pack.AddFieldDouble("BeginOpensetAssetNoMf", 18, 2);
            pack.AddFieldDouble("BeginMonetaryFundAsset", 18, 2);
            // This is the first of three ratio columns declared with 15 and 8 in the begin block.
            // The end block repeats them at the same relative position.
            pack.AddFieldDouble("BeginStockPositionRatio", 15, 8);
            pack.AddFieldDouble("BeginOptionPositionRatio", 15, 8);
            pack.AddFieldDouble("BeginStopStockRatio", 15, 8);
            pack.AddFieldDouble("BeginFinanceDebit", 18, 2);
            pack.AddFieldDouble("BeginProfitRollout", 18, 2);
            pack.AddFieldDouble("BeginFloatingProfit", 18, 2);
            pack.AddFieldDouble("BeginRealizeProfit", 18, 2);
            pack.AddFieldDouble("BeginTotalProfit", 18, 2);
            // CurrentIndexOffset is the 27th declaration, between BeginTotalProfit and EndDate.
            // Its place here fixes its place among the AddValue calls in PackRow.
            pack.AddFieldDouble("CurrentIndexOffset", 15, 8);
            // EndDate is the third int column. From here the end block mirrors the 24 begin-block
            // columns from BeginDate onward, with EndInvestment in the place of InitialInvestment.
            pack.AddFieldInt("EndDate");
            pack.AddFieldDouble("EndInvestment", 18, 2);
            pack.AddFieldDouble("EndEnhanceBalance", 18, 2);
            pack.AddFieldDouble("EndSafeBalance", 18, 2);
            pack.AddFieldDouble("EndAggressiveBalance", 18, 2);
            pack.AddFieldDouble("EndNetValue", 18, 2);
            pack.AddFieldDouble("EndTotalValue", 18, 2);
            pack.AddFieldDouble("EndLendingBalanceCost", 18, 2);
            pack.AddFieldDouble("EndAggressiveBalanceCost", 18, 2);
            pack.AddFieldDouble("EndEnhanceBalanceCost", 18, 2);
            pack.AddFieldDouble("EndBalanceCost", 18, 2);
            pack.AddFieldDouble("EndCurrentCash", 18, 2);
            pack.AddFieldDouble("EndHgAsset", 18, 2);
            pack.AddFieldDouble("EndOpensetAsset", 18, 2);
            pack.AddFieldDouble("EndOpensetAssetNoMf", 18, 2);
            pack.AddFieldDouble("EndMonetaryFundAsset", 18, 2);
            pack.AddFieldDouble("EndStockPositionRatio", 15, 8);
            pack.AddFieldDouble("EndOptionPositionRatio", 15, 8);
            pack.AddFieldDouble("EndStopStockRatio", 15, 8);
            pack.AddFieldDouble("EndFinanceDebit", 18, 2);
            pack.AddFieldDouble("EndProfitRollout", 18, 2);
            pack.AddFieldDouble("EndFloatingProfit", 18, 2);
            pack.AddFieldDouble("EndRealizeProfit", 18, 2);
            pack.AddFieldDouble("EndTotalProfit", 18, 2);
            // The warning pair closes the row: an int code, then a string of width 32 that matches
            // the WarnOperationName setter limit.
            pack.AddFieldInt("WarnOperation");
            pack.AddFieldStr("WarnOperationName", 32);
        }

        /// <summary>
        /// Appends this instance's values to the current row. It reads the private fields directly
        /// rather than the properties, so no CheckString call runs here. AddValue takes no column
        /// name, so the nth call fills the nth column declared in PackRowHeader. For example, the
        /// fourth call, _initial_investment, lands in InitialInvestment, the fourth declared
        /// column. Swapping two double lines here would still compile and would put each value into
        /// the other's column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The values start with the operator pair and then BeginDate, matching the header's
            // first three declarations: OperatorNo, OperatorName and BeginDate.
            pack.AddValue(_operator_no);
            // _operator_name is empty after construction, so a row packed from a fresh object
            // carries an empty string here rather than null. After the setter or UnpackRow has
            // run, it holds whatever they stored.
            pack.AddValue(_operator_name);
            pack.AddValue(_begin_date);
            pack.AddValue(_initial_investment);
            pack.AddValue(_begin_enhance_balance);
            pack.AddValue(_begin_safe_balance);
            pack.AddValue(_begin_aggressive_balance);
            pack.AddValue(_begin_net_value);
            pack.AddValue(_begin_total_value);
            pack.AddValue(_begin_lending_balance_cost);
            pack.AddValue(_begin_aggressive_balance_cost);
            pack.AddValue(_begin_enhance_balance_cost);
            pack.AddValue(_begin_balance_cost);
            pack.AddValue(_begin_current_cash);
            pack.AddValue(_begin_hg_asset);
            pack.AddValue(_begin_openset_asset);
            pack.AddValue(_begin_openset_asset_no_mf);
            pack.AddValue(_begin_monetary_fund_asset);
            pack.AddValue(_begin_stock_position_ratio);
            pack.AddValue(_begin_option_position_ratio);
            pack.AddValue(_begin_stop_stock_ratio);
            pack.AddValue(_begin_finance_debit);
            pack.AddValue(_begin_profit_rollout);
            pack.AddValue(_begin_floating_profit);
            pack.AddValue(_begin_realize_profit);
            pack.AddValue(_begin_total_profit);
            // _current_index_offset is the 27th value, packed after _begin_total_profit and before
            // _end_date, matching the 27th header declaration.
            pack.AddValue(_current_index_offset);
            // The end block follows: 24 values from _end_date through _end_total_profit, the same
            // count as the begin block from _begin_date through _begin_total_profit.
            pack.AddValue(_end_date);
            pack.AddValue(_end_investment);
            pack.AddValue(_end_enhance_balance);
            pack.AddValue(_end_safe_balance);
            pack.AddValue(_end_aggressive_balance);
            pack.AddValue(_end_net_value);
            pack.AddValue(_end_total_value);
            pack.AddValue(_end_lending_balance_cost);
            pack.AddValue(_end_aggressive_balance_cost);
            pack.AddValue(_end_enhance_balance_cost);
            pack.AddValue(_end_balance_cost);
            pack.AddValue(_end_current_cash);
            pack.AddValue(_end_hg_asset);
            pack.AddValue(_end_openset_asset);
            pack.AddValue(_end_openset_asset_no_mf);
            pack.AddValue(_end_monetary_fund_asset);
            pack.AddValue(_end_stock_position_ratio);
            pack.AddValue(_end_option_position_ratio);
            pack.AddValue(_end_stop_stock_ratio);
            pack.AddValue(_end_finance_debit);
            pack.AddValue(_end_profit_rollout);
            pack.AddValue(_end_floating_profit);
            pack.AddValue(_end_realize_profit);
            pack.AddValue(_end_total_profit);
            // The warning code and name are the 52nd and 53rd values, matching the last two header
            // declarations.
            pack.AddValue(_warn_operation);
            pack.AddValue(_warn_operation_name);
        }

        /// <summary>
        /// Fills every private field from the current row of the unpacker, looking each column up
        /// by its name. Unlike PackRow, the line order here does not have to follow the header.
        /// Each call is paired with a default of 0, 0d or an empty string. Fields are assigned
        /// directly, so the CheckString limits of the two string setters are not applied to
        /// unpacked text, and every field is overwritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Names here must be spelled exactly as in PackRowHeader. A name that matches no
            // column leaves its field at the default rather than the packed value.
            _operator_no = unpack.GetInt("OperatorNo", 0);
            // The text is stored exactly as GetStr returns it, and no length check against 128
            // runs on this path.
            _operator_name = unpack.GetStr("OperatorName", "");
            _begin_date = unpack.GetInt("BeginDate", 0);
            // This column is looked up under the exact name InitialInvestment, not
            // BeginInvestment, matching the header.
            _initial_investment = unpack.GetDouble("InitialInvestment", 0d);
            _begin_enhance_balance = unpack.GetDouble("BeginEnhanceBalance", 0d);
            _begin_safe_balance = unpack.GetDouble("BeginSafeBalance", 0d);
            _begin_aggressive_balance = unpack.GetDouble("BeginAggressiveBalance", 0d);
            _begin_net_value = unpack.GetDouble("BeginNetValue", 0d);
            _begin_total_value = unpack.GetDouble("BeginTotalValue", 0d);
            _begin_lending_balance_cost = unpack.GetDouble("BeginLendingBalanceCost", 0d);
            _begin_aggressive_balance_cost = unpack.GetDouble("BeginAggressiveBalanceCost", 0d);
            _begin_enhance_balance_cost = unpack.GetDouble("BeginEnhanceBalanceCost", 0d);
            _begin_balance_cost = unpack.GetDouble("BeginBalanceCost", 0d);
            _begin_current_cash = unpack.GetDouble("BeginCurrentCash", 0d);
            _begin_hg_asset = unpack.GetDouble("BeginHgAsset", 0d);
            _begin_openset_asset = unpack.GetDouble("BeginOpensetAsset", 0d);
            _begin_openset_asset_no_mf = unpack.GetDouble("BeginOpensetAssetNoMf", 0d);
            _begin_monetary_fund_asset = unpack.GetDouble("BeginMonetaryFundAsset", 0d);
            _begin_stock_position_ratio = unpack.GetDouble("BeginStockPositionRatio", 0d);
            _begin_option_position_ratio = unpack.GetDouble("BeginOptionPositionRatio", 0d);
            _begin_stop_stock_ratio = unpack.GetDouble("BeginStopStockRatio", 0d);
            _begin_finance_debit = unpack.GetDouble("BeginFinanceDebit", 0d);
            _begin_profit_rollout = unpack.GetDouble("BeginProfitRollout", 0d);
            _begin_floating_profit = unpack.GetDouble("BeginFloatingProfit", 0d);
            _begin_realize_profit = unpack.GetDouble("BeginRealizeProfit", 0d);
            _begin_total_profit = unpack.GetDouble("BeginTotalProfit", 0d);
            // CurrentIndexOffset is read by name like the rest, so its position between the blocks
            // matters only when packing, not here.
            _current_index_offset = unpack.GetDouble("CurrentIndexOffset", 0d);
            // EndDate, like BeginDate, is read with GetInt. Every other column inside the two
            // blocks is read with GetDouble.
            _end_date = unpack.GetInt("EndDate", 0);
            _end_investment = unpack.GetDouble("EndInvestment", 0d);
            _end_enhance_balance = unpack.GetDouble("EndEnhanceBalance", 0d);
            _end_safe_balance = unpack.GetDouble("EndSafeBalance", 0d);
            _end_aggressive_balance = unpack.GetDouble("EndAggressiveBalance", 0d);
            _end_net_value = unpack.GetDouble("EndNetValue", 0d);
            _end_total_value = unpack.GetDouble("EndTotalValue", 0d);
            _end_lending_balance_cost = unpack.GetDouble("EndLendingBalanceCost", 0d);
            _end_aggressive_balance_cost = unpack.GetDouble("EndAggressiveBalanceCost", 0d);
            _end_enhance_balance_cost = unpack.GetDouble("EndEnhanceBalanceCost", 0d);
            _end_balance_cost = unpack.GetDouble("EndBalanceCost", 0d);
            _end_current_cash = unpack.GetDouble("EndCurrentCash", 0d);
            _end_hg_asset = unpack.GetDouble("EndHgAsset", 0d);
            _end_openset_asset = unpack.GetDouble("EndOpensetAsset", 0d);
            _end_openset_asset_no_mf = unpack.GetDouble("EndOpensetAssetNoMf", 0d);
            _end_monetary_fund_asset = unpack.GetDouble("EndMonetaryFundAsset", 0d);
            _end_stock_position_ratio = unpack.GetDouble("EndStockPositionRatio", 0d);
            _end_option_position_ratio = unpack.GetDouble("EndOptionPositionRatio", 0d);
            _end_stop_stock_ratio = unpack.GetDouble("EndStopStockRatio", 0d);
            _end_finance_debit = unpack.GetDouble("EndFinanceDebit", 0d);
            _end_profit_rollout = unpack.GetDouble("EndProfitRollout", 0d);
            _end_floating_profit = unpack.GetDouble("EndFloatingProfit", 0d);
            _end_realize_profit = unpack.GetDouble("EndRealizeProfit", 0d);
            _end_total_profit = unpack.GetDouble("EndTotalProfit", 0d);
            _warn_operation = unpack.GetInt("WarnOperation", 0);
            // WarnOperationName, like OperatorName, is stored without the setter's 32-character
            // check.
            _warn_operation_name = unpack.GetStr("WarnOperationName", "");
        }

        /// <summary>
        /// Sets both string fields to empty so that a new instance packs empty text rather than
        /// null. The int and double fields start at 0 by C# default, so a fresh row packs 0 for
        /// every number, the same value each UnpackRow call is paired with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cx_orptincomeqrybymanager()
        {
            _operator_name = "";
            _warn_operation_name = "";
        }

        /// <summary>
        /// Backing fields follow the header's column order. The int fields are _operator_no,
        /// _begin_date, _end_date and _warn_operation, the string fields are _operator_name and
        /// _warn_operation_name, and the other 47 fields are doubles.
        /// </summary>
        private int _operator_no;
        private string _operator_name;
        private int _begin_date;
        /// <summary>
        /// _initial_investment holds the begin-side investment. It breaks the _begin_ naming of its
        /// neighbours but belongs to the same block.
        /// </summary>
        private double _initial_investment;
        private double _begin_enhance_balance;
        private double _begin_safe_balance;
        private double _begin_aggressive_balance;
        private double _begin_net_value;
        private double _begin_total_value;
        private double _begin_lending_balance_cost;
        private double _begin_aggressive_balance_cost;
        private double _begin_enhance_balance_cost;
        private double _begin_balance_cost;
        private double _begin_current_cash;
        private double _begin_hg_asset;
        private double _begin_openset_asset;
        private double _begin_openset_asset_no_mf;
        private double _begin_monetary_fund_asset;
        /// <summary>
        /// These three fields and their end-side twins are the ones declared with 15 and 8. As
        /// doubles they hold any value the setter or UnpackRow gives them.
        /// </summary>
        private double _begin_stock_position_ratio;
        private double _begin_option_position_ratio;
        private double _begin_stop_stock_ratio;
        private double _begin_finance_debit;
        private double _begin_profit_rollout;
        private double _begin_floating_profit;
        private double _begin_realize_profit;
        private double _begin_total_profit;
        /// <summary>
        /// _current_index_offset has no begin or end twin; it is the one double outside both
        /// blocks.
        /// </summary>
        private double _current_index_offset;
        /// <summary>
        /// _end_date starts the end-side fields, which mirror the begin-side fields from
        /// _begin_date through _begin_total_profit in the same order.
        /// </summary>
        private int _end_date;
        private double _end_investment;
        private double _end_enhance_balance;
        private double _end_safe_balance;
        private double _end_aggressive_balance;
        private double _end_net_value;
        private double _end_total_value;
        private double _end_lending_balance_cost;
        private double _end_aggressive_balance_cost;
        private double _end_enhance_balance_cost;
        private double _end_balance_cost;
        private double _end_current_cash;
        private double _end_hg_asset;
        private double _end_openset_asset;
        private double _end_openset_asset_no_mf;
        private double _end_monetary_fund_asset;
        private double _end_stock_position_ratio;
        private double _end_option_position_ratio;
        private double _end_stop_stock_ratio;
        private double _end_finance_debit;
        private double _end_profit_rollout;
        private double _end_floating_profit;
        private double _end_realize_profit;
        private double _end_total_profit;
        /// <summary>
        /// _warn_operation and _warn_operation_name are written, packed and unpacked independently
        /// of each other.
        /// </summary>
        private int _warn_operation;
        private string _warn_operation_name;
    }
}
