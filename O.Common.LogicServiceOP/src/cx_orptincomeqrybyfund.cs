/*
 * Holds one per-fund row of opening and closing figures and converts it to and from the T2 row
 * format through the packer and unpacker interfaces. The row has a fund id and name, a begin date
 * with 24 opening figures, a current_index_offset, an end date with 24 closing figures that mirror
 * the opening ones, and a warning code with its display name. The private fields are the shared
 * state: the properties write them, PackRow reads them in the column order PackRowHeader declares,
 * and UnpackRow overwrites all 55 of them by column name. Only the two text setters run any check;
 * every other value is stored exactly as given.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///  tx_orptincomeqrybyfund 返回
    /// </summary>
    public class cx_orptincomeqrybyfund : LSParamBase
    {

        /// <summary>
        /// --返回参数
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// --返回参数
        /// </summary>
        private string _fund_name;
        /// <summary>
        /// --返回参数
        /// </summary>
        private int _begin_date;
        /// <summary>
        /// --返回参数
        /// </summary>
        private double _initial_investment;
        /// <summary>
        /// --返回参数
        /// </summary>
        private double _begin_enhance_balance;
        /// <summary>
        /// --返回参数
        /// </summary>
        private double _begin_safe_balance;
        /// <summary>
        /// --返回参数
        /// </summary>
        private double _begin_aggressive_balance;
        /// <summary>
        /// From here on the fields carry no doc comment, but each still backs exactly one public
        /// property, one column in PackRowHeader, one AddValue in PackRow and one read in
        /// UnpackRow; a new field needs all four.
        /// </summary>
        private double _begin_net_value;
        private double _begin_total_value;
        private double _begin_nav;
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
        /// These three ratio fields are packed with width 15 and scale 8, not the 18 and 2 used by
        /// the balance fields around them, so they keep six more decimal places on the wire.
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
        /// Sits between the opening and closing groups and is packed as the 28th column, after
        /// begin_total_profit and before end_date.
        /// </summary>
        private double _current_index_offset;
        /// <summary>
        /// Holds a plain int like _begin_date; nothing in this class compares the two, so an end
        /// date earlier than the begin date is kept and packed unchanged.
        /// </summary>
        private int _end_date;
        /// <summary>
        /// The closing group starts with _end_investment where the opening group starts with
        /// _initial_investment; the two take the same place in their groups and use the same width
        /// and scale.
        /// </summary>
        private double _end_investment;
        private double _end_enhance_balance;
        private double _end_safe_balance;
        private double _end_aggressive_balance;
        private double _end_net_value;
        private double _end_total_value;
        private double _end_nav;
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
        ///警戒线参数
        /// </summary>
        private int _warn_operation;

        /// <summary>
        /// --返回参数
        /// </summary>
        public int FundId
        {
            // FundId does no range check, so zero or a negative id is stored as given; zero is
            // also what UnpackRow leaves when the fund_id column is absent, so the two cases look
            // the same.
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }
        /// <summary>
        /// --返回参数
        /// </summary>
        public string FundName
        {
            get
            {
                return _fund_name;
            }
            set
            {
                // The limit of 256 matches the width of the fund_name column declared in
                // PackRowHeader; change both together.
                CheckString(ref value, "fund_name", 256);
                // CheckString takes value by ref, so what gets stored here is whatever that call
                // leaves in value, which need not be the exact text the caller passed.
                _fund_name = value;
            }
        }
        /// <summary>
        /// --返回参数
        /// </summary>
        public int BeginDate
        {
            get
            {
                return _begin_date;
            }
            set
            {
                // BeginDate accepts any int with no format check; UnpackRow writes the field
                // directly and also skips this setter.
                _begin_date = value;
            }
        }
        /// <summary>
        /// --返回参数
        /// </summary>
        public double InitialInvestment
        {
            get
            {
                return _initial_investment;
            }
            set
            {
                // The setter stores the double at full precision; cutting to two decimals happens
                // only in the packed form, so a value set as 10.456 reads back as 10.456 until it
                // has been packed and unpacked.
                _initial_investment = value;
            }
        }
        /// <summary>
        /// --返回参数
        /// </summary>
        public double BeginEnhanceBalance
        {
            get
            {
                return _begin_enhance_balance;
            }
            set
            {
                _begin_enhance_balance = value;
            }
        }
        /// <summary>
        /// --返回参数
        /// </summary>
        public double BeginSafeBalance
        {
            get
            {
                return _begin_safe_balance;
            }
            set
            {
                _begin_safe_balance = value;
            }
        }
        /// <summary>
        /// --返回参数
        /// </summary>
        public double BeginAggressiveBalance
        {
            get
            {
                return _begin_aggressive_balance;
            }
            set
            {
                _begin_aggressive_balance = value;
            }
        }
        /// <summary>
        /// Like the properties above, the undocumented properties from here down only read and
        /// write their field, with no check or conversion.
        /// </summary>
        public double BeginNetValue
        {
            get
            {
                return _begin_net_value;
            }
            set
            {
                _begin_net_value = value;
            }
        }
        public double BeginTotalValue
        {
            get
            {
                return _begin_total_value;
            }
            set
            {
                _begin_total_value = value;
            }
        }
        public double BeginNav
        {
            get
            {
                return _begin_nav;
            }
            set
            {
                // BeginNav and EndNav are the only values packed at scale 4, so they keep two more
                // decimal places than the balances next to them.
                _begin_nav = value;
            }
        }
        public double BeginLendingBalanceCost
        {
            get
            {
                return _begin_lending_balance_cost;
            }
            set
            {
                _begin_lending_balance_cost = value;
            }
        }
        public double BeginAggressiveBalanceCost
        {
            get
            {
                return _begin_aggressive_balance_cost;
            }
            set
            {
                _begin_aggressive_balance_cost = value;
            }
        }
        public double BeginEnhanceBalanceCost
        {
            get
            {
                return _begin_enhance_balance_cost;
            }
            set
            {
                _begin_enhance_balance_cost = value;
            }
        }
        public double BeginBalanceCost
        {
            get
            {
                return _begin_balance_cost;
            }
            set
            {
                _begin_balance_cost = value;
            }
        }
        public double BeginCurrentCash
        {
            get
            {
                return _begin_current_cash;
            }
            set
            {
                _begin_current_cash = value;
            }
        }
        public double BeginHgAsset
        {
            get
            {
                return _begin_hg_asset;
            }
            set
            {
                _begin_hg_asset = value;
            }
        }
        public double BeginOpensetAsset
        {
            get
            {
                return _begin_openset_asset;
            }
            set
            {
                _begin_openset_asset = value;
            }
        }
        public double BeginOpensetAssetNoMf
        {
            get
            {
                return _begin_openset_asset_no_mf;
            }
            set
            {
                _begin_openset_asset_no_mf = value;
            }
        }
        public double BeginMonetaryFundAsset
        {
            get
            {
                return _begin_monetary_fund_asset;
            }
            set
            {
                _begin_monetary_fund_asset = value;
            }
        }
        public double BeginStockPositionRatio
        {
            get
            {
                return _begin_stock_position_ratio;
            }
            set
            {
                // No range check is made, so a ratio above 1 or below 0 is stored and later packed
                // as given.
                _begin_stock_position_ratio = value;
            }
        }
        public double BeginOptionPositionRatio
        {
            get
            {
                return _begin_option_position_ratio;
            }
            set
            {
                _begin_option_position_ratio = value;
            }
        }
        public double BeginStopStockRatio
        {
            get
            {
                return _begin_stop_stock_ratio;
            }
            set
            {
                _begin_stop_stock_ratio = value;
            }
        }
        public double BeginFinanceDebit
        {
            get
            {
                return _begin_finance_debit;
            }
            set
            {
                _begin_finance_debit = value;
            }
        }
        public double BeginProfitRollout
        {
            get
            {
                return _begin_profit_rollout;
            }
            set
            {
                _begin_profit_rollout = value;
            }
        }
        public double BeginFloatingProfit
        {
            get
            {
                return _begin_floating_profit;
            }
            set
            {
                _begin_floating_profit = value;
            }
        }
        public double BeginRealizeProfit
        {
            get
            {
                return _begin_realize_profit;
            }
            set
            {
                _begin_realize_profit = value;
            }
        }
        /// <summary>
        /// BeginTotalProfit is stored as given; this class does not compute it from
        /// BeginFloatingProfit and BeginRealizeProfit, so any relation between the three rests on
        /// whoever fills the row.
        /// </summary>
        public double BeginTotalProfit
        {
            get
            {
                return _begin_total_profit;
            }
            set
            {
                _begin_total_profit = value;
            }
        }
        public double CurrentIndexOffset
        {
            get
            {
                return _current_index_offset;
            }
            set
            {
                // The offset is stored at full precision; only the packed form is cut to eight
                // decimal places.
                _current_index_offset = value;
            }
        }
        public int EndDate
        {
            get
            {
                return _end_date;
            }
            set
            {
                // Setting EndDate does not touch BeginDate or any closing figure; each value in
                // the row is set on its own.
                _end_date = value;
            }
        }
        public double EndInvestment
        {
            get
            {
                return _end_investment;
            }
            set
            {
                // EndInvestment pairs with InitialInvestment rather than with a property named
                // BeginInvestment; both are packed at width 18 and scale 2.
                _end_investment = value;
            }
        }
        public double EndEnhanceBalance
        {
            get
            {
                return _end_enhance_balance;
            }
            set
            {
                _end_enhance_balance = value;
            }
        }
        public double EndSafeBalance
        {
            get
            {
                return _end_safe_balance;
            }
            set
            {
                _end_safe_balance = value;
            }
        }
        public double EndAggressiveBalance
        {
            get
            {
                return _end_aggressive_balance;
            }
            set
            {
                _end_aggressive_balance = value;
            }
        }
        public double EndNetValue
        {
            get
            {
                return _end_net_value;
            }
            set
            {
                _end_net_value = value;
            }
        }
        public double EndTotalValue
        {
            get
            {
                return _end_total_value;
            }
            set
            {
                _end_total_value = value;
            }
        }
        public double EndNav
        {
            get
            {
                return _end_nav;
            }
            set
            {
                // EndNav shares BeginNav's scale of 4, so comparing the two after a round trip
                // compares values cut the same way.
                _end_nav = value;
            }
        }
        public double EndLendingBalanceCost
        {
            get
            {
                return _end_lending_balance_cost;
            }
            set
            {
                _end_lending_balance_cost = value;
            }
        }
        public double EndAggressiveBalanceCost
        {
            get
            {
                return _end_aggressive_balance_cost;
            }
            set
            {
                _end_aggressive_balance_cost = value;
            }
        }
        public double EndEnhanceBalanceCost
        {
            get
            {
                return _end_enhance_balance_cost;
            }
            set
            {
                _end_enhance_balance_cost = value;
            }
        }
        public double EndBalanceCost
        {
            get
            {
                return _end_balance_cost;
            }
            set
            {
                _end_balance_cost = value;
            }
        }
        public double EndCurrentCash
        {
            get
            {
                return _end_current_cash;
            }
            set
            {
                _end_current_cash = value;
            }
        }
        public double EndHgAsset
        {
            get
            {
                return _end_hg_asset;
            }
            set
            {
                _end_hg_asset = value;
            }
        }
        public double EndOpensetAsset
        {
            get
            {
                return _end_openset_asset;
            }
            set
            {
                _end_openset_asset = value;
            }
        }
        public double EndOpensetAssetNoMf
        {
            get
            {
                return _end_openset_asset_no_mf;
            }
            set
            {
                // EndOpensetAssetNoMf is a separate stored value, not derived from EndOpensetAsset
                // or EndMonetaryFundAsset.
                _end_openset_asset_no_mf = value;
            }
        }
        public double EndMonetaryFundAsset
        {
            get
            {
                return _end_monetary_fund_asset;
            }
            set
            {
                _end_monetary_fund_asset = value;
            }
        }
        public double EndStockPositionRatio
        {
            get
            {
                return _end_stock_position_ratio;
            }
            set
            {
                // Like the opening ratios, this is packed at width 15 and scale 8 and has no range
                // check here.
                _end_stock_position_ratio = value;
            }
        }
        public double EndOptionPositionRatio
        {
            get
            {
                return _end_option_position_ratio;
            }
            set
            {
                _end_option_position_ratio = value;
            }
        }
        public double EndStopStockRatio
        {
            get
            {
                return _end_stop_stock_ratio;
            }
            set
            {
                _end_stop_stock_ratio = value;
            }
        }
        public double EndFinanceDebit
        {
            get
            {
                return _end_finance_debit;
            }
            set
            {
                _end_finance_debit = value;
            }
        }
        public double EndProfitRollout
        {
            get
            {
                return _end_profit_rollout;
            }
            set
            {
                _end_profit_rollout = value;
            }
        }
        public double EndFloatingProfit
        {
            get
            {
                return _end_floating_profit;
            }
            set
            {
                _end_floating_profit = value;
            }
        }
        public double EndRealizeProfit
        {
            get
            {
                return _end_realize_profit;
            }
            set
            {
                _end_realize_profit = value;
            }
        }
        /// <summary>
        /// As with BeginTotalProfit, nothing here keeps EndTotalProfit in step with the floating
        /// and realized figures.
        /// </summary>
        public double EndTotalProfit
        {
            get
            {
                return _end_total_profit;
            }
            set
            {
                _end_total_profit = value;
            }
        }
        /// <summary>
        /// 警戒线参数
        /// </summary>
        public int WarnOperation
        {
            get
            {
                return _warn_operation;
            }
            set
            {
                // WarnOperation and WarnOperationName are set independently, so nothing here keeps
                // the code and its text in agreement.
                _warn_operation = value;
            }
        }
        /// <summary>
        /// --返回参数
        /// </summary>
        private string _warn_operation_name;

        /// <summary>
        /// --返回参数
        /// </summary>
        public string WarnOperationName
        {
            get
            {
                return _warn_operation_name;
            }
            set
            {
                // The limit of 32 matches the width of the warn_operation_name column declared in
                // PackRowHeader; change both together.
                CheckString(ref value, "warn_operation_name", 32);
                // As in FundName, CheckString may change value through the ref before it is
                // stored, here against a limit of 32.
                _warn_operation_name = value;
            }
        }

        /// <summary>
        /// Declares the column layout of the row: name, type and, for strings and doubles, width
        /// and scale. PackRow adds values positionally, so every column here must appear in the
        /// same order and count as the AddValue calls there; inserting, removing or reordering a
        /// column on one side only shifts every following value into the wrong column.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // Int columns take only a name, while string and double columns also carry a width,
            // and doubles a scale; the header declares 55 columns in all.
            pack.AddFieldInt("fund_id");
            pack.AddFieldStr("fund_name", 256);
            // Dates are carried as plain ints, not as a date type, so any format check is left to
            // the code that sets or reads them.
            pack.AddFieldInt("begin_date");
            // Money amounts use width 18 and scale 2, so two decimal places are kept; for example
            // 1234567.891 travels as 1234567.89.
            pack.AddFieldDouble("initial_investment", 18, 2);                                   // Double 指定长度编码
            // The opening money columns up to begin_monetary_fund_asset all share width 18 and
            // scale 2, with begin_nav the only exception.
            pack.AddFieldDouble("begin_enhance_balance", 18, 2);
            pack.AddFieldDouble("begin_safe_balance", 18, 2);
            pack.AddFieldDouble("begin_aggressive_balance", 18, 2);
            pack.AddFieldDouble("begin_net_value", 18, 2);
            pack.AddFieldDouble("begin_total_value", 18, 2);
            // begin_nav uses scale 4 rather than 2, keeping four decimal places; for example
            // 1.23456 travels as 1.2346.
            pack.AddFieldDouble("begin_nav", 18, 4);
            pack.AddFieldDouble("begin_lending_balance_cost", 18, 2);
            pack.AddFieldDouble("begin_aggressive_balance_cost", 18, 2);
            pack.AddFieldDouble("begin_enhance_balance_cost", 18, 2);
            pack.AddFieldDouble("begin_balance_cost", 18, 2);
            pack.AddFieldDouble("begin_current_cash", 18, 2);
            pack.AddFieldDouble("begin_hg_asset", 18, 2);
            pack.AddFieldDouble("begin_openset_asset", 18, 2);
            pack.AddFieldDouble("begin_openset_asset_no_mf", 18, 2);
            pack.AddFieldDouble("begin_monetary_fund_asset", 18, 2);
            // Ratio columns use width 15 and scale 8, keeping eight decimal places; for example
            // 0.123456789 travels as 0.12345679.
            pack.AddFieldDouble("begin_stock_position_ratio", 15, 8);
            pack.AddFieldDouble("begin_option_position_ratio", 15, 8);
            pack.AddFieldDouble("begin_stop_stock_ratio", 15, 8);
            // After the three ratio columns the opening group returns to width 18 and scale 2 for
            // its last five money columns.
            pack.AddFieldDouble("begin_finance_debit", 18, 2);
            pack.AddFieldDouble("begin_profit_rollout", 18, 2);
            pack.AddFieldDouble("begin_floating_profit", 18, 2);
            pack.AddFieldDouble("begin_realize_profit", 18, 2);
            pack.AddFieldDouble("begin_total_profit", 18, 2);
            // current_index_offset uses the same width 15 and scale 8 as the ratio columns.
            pack.AddFieldDouble("current_index_offset", 15, 8);
            // end_date is an int column like begin_date, and it splits the opening columns above
            // from the closing columns below.
            pack.AddFieldInt("end_date");
            // The closing group mirrors the opening group column for column, 24 each, with the
            // same widths and scales at the same places: scale 4 for the nav column and width 15,
            // scale 8 for the three ratios.
            pack.AddFieldDouble("end_investment", 18, 2);
            pack.AddFieldDouble("end_enhance_balance", 18, 2);
            pack.AddFieldDouble("end_safe_balance", 18, 2);
            pack.AddFieldDouble("end_aggressive_balance", 18, 2);
            pack.AddFieldDouble("end_net_value", 18, 2);
            pack.AddFieldDouble("end_total_value", 18, 2);
            pack.AddFieldDouble("end_nav", 18, 4);
            pack.AddFieldDouble("end_lending_balance_cost", 18, 2);
            pack.AddFieldDouble("end_aggressive_balance_cost", 18, 2);
            pack.AddFieldDouble("end_enhance_balance_cost", 18, 2);
            pack.AddFieldDouble("end_balance_cost", 18, 2);
            pack.AddFieldDouble("end_current_cash", 18, 2);
            pack.AddFieldDouble("end_hg_asset", 18, 2);
            pack.AddFieldDouble("end_openset_asset", 18, 2);
            pack.AddFieldDouble("end_openset_asset_no_mf", 18, 2);
            pack.AddFieldDouble("end_monetary_fund_asset", 18, 2);
            // The closing ratios use the same width 15 and scale 8 as the opening ratios declared
            // above.
            pack.AddFieldDouble("end_stock_position_ratio", 15, 8);
            pack.AddFieldDouble("end_option_position_ratio", 15, 8);
            pack.AddFieldDouble("end_stop_stock_ratio", 15, 8);
            pack.AddFieldDouble("end_finance_debit", 18, 2);
            pack.AddFieldDouble("end_profit_rollout", 18, 2);
            pack.AddFieldDouble("end_floating_profit", 18, 2);
            pack.AddFieldDouble("end_realize_profit", 18, 2);
            pack.AddFieldDouble("end_total_profit", 18, 2);
            // warn_operation is an int code; its display text travels separately in
            // warn_operation_name, and the two are packed next to each other.
            pack.AddFieldInt("warn_operation");
            // The width of 32 here is the same limit WarnOperationName's setter passes to
            // CheckString.
            pack.AddFieldStr("warn_operation_name", 32);
        }

        /// <summary>
        /// Writes this record's values as one row, in exactly the column order declared by
        /// PackRowHeader. Each AddValue is matched to a column by position alone, not by name, so a
        /// new field needs a header entry and a value at the same position.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // The header declares fund_id with AddFieldInt and the int field is passed here; if a
            // field's C# type changes, its header call has to change with it.
            pack.AddValue(_fund_id);
            // Sends whatever the field holds at this point; the constructor and UnpackRow both set
            // it to an empty string rather than null.
            pack.AddValue(_fund_name);
            // Values are read from the private fields directly, not through the properties, so
            // packing runs no CheckString a second time.
            pack.AddValue(_begin_date);
            pack.AddValue(_initial_investment);
            pack.AddValue(_begin_enhance_balance);
            pack.AddValue(_begin_safe_balance);
            pack.AddValue(_begin_aggressive_balance);
            pack.AddValue(_begin_net_value);
            pack.AddValue(_begin_total_value);
            pack.AddValue(_begin_nav);
            pack.AddValue(_begin_lending_balance_cost);
            pack.AddValue(_begin_aggressive_balance_cost);
            pack.AddValue(_begin_enhance_balance_cost);
            pack.AddValue(_begin_balance_cost);
            pack.AddValue(_begin_current_cash);
            pack.AddValue(_begin_hg_asset);
            pack.AddValue(_begin_openset_asset);
            pack.AddValue(_begin_openset_asset_no_mf);
            pack.AddValue(_begin_monetary_fund_asset);
            // Ratio values are passed at full precision; the width 15 and scale 8 declared in the
            // header decide how much of each is kept.
            pack.AddValue(_begin_stock_position_ratio);
            pack.AddValue(_begin_option_position_ratio);
            pack.AddValue(_begin_stop_stock_ratio);
            pack.AddValue(_begin_finance_debit);
            pack.AddValue(_begin_profit_rollout);
            pack.AddValue(_begin_floating_profit);
            pack.AddValue(_begin_realize_profit);
            pack.AddValue(_begin_total_profit);
            // This is the 28th value, matching current_index_offset as the 28th header column; the
            // 3 leading columns plus 24 opening figures come before it.
            pack.AddValue(_current_index_offset);
            // end_date is the 29th value, and the 24 closing figures that follow fill columns 30
            // to 53.
            pack.AddValue(_end_date);
            pack.AddValue(_end_investment);
            pack.AddValue(_end_enhance_balance);
            pack.AddValue(_end_safe_balance);
            pack.AddValue(_end_aggressive_balance);
            pack.AddValue(_end_net_value);
            pack.AddValue(_end_total_value);
            pack.AddValue(_end_nav);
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
            // The last two values are packed in the same order as the last two header columns:
            // warn_operation, then warn_operation_name.
            pack.AddValue(_warn_operation);
            pack.AddValue(_warn_operation_name);
        }

        /// <summary>
        /// Reads each field by column name, so the order of these calls does not matter, unlike
        /// packing. A column absent from the incoming row falls back to the default given here: 0
        /// for ints and doubles, an empty string for text. A zero value therefore cannot be told
        /// apart from a missing column.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each read assigns the private field directly and skips the property setter, so no
            // CheckString runs on incoming text.
            _fund_id = unpack.GetInt("fund_id", 0);
            // A missing fund_name column yields an empty string here, not null.
            _fund_name = unpack.GetStr("fund_name", "");
            _begin_date = unpack.GetInt("begin_date", 0);
            // Doubles fall back to 0d when the column is absent; a value that arrives keeps only
            // the decimals the sender's packed column carried.
            _initial_investment = unpack.GetDouble("initial_investment", 0d);
            _begin_enhance_balance = unpack.GetDouble("begin_enhance_balance", 0d);
            _begin_safe_balance = unpack.GetDouble("begin_safe_balance", 0d);
            _begin_aggressive_balance = unpack.GetDouble("begin_aggressive_balance", 0d);
            _begin_net_value = unpack.GetDouble("begin_net_value", 0d);
            _begin_total_value = unpack.GetDouble("begin_total_value", 0d);
            // begin_nav is read like any other double; its scale of 4 matters only on the sending
            // side.
            _begin_nav = unpack.GetDouble("begin_nav", 0d);
            _begin_lending_balance_cost = unpack.GetDouble("begin_lending_balance_cost", 0d);
            _begin_aggressive_balance_cost = unpack.GetDouble("begin_aggressive_balance_cost", 0d);
            _begin_enhance_balance_cost = unpack.GetDouble("begin_enhance_balance_cost", 0d);
            _begin_balance_cost = unpack.GetDouble("begin_balance_cost", 0d);
            _begin_current_cash = unpack.GetDouble("begin_current_cash", 0d);
            _begin_hg_asset = unpack.GetDouble("begin_hg_asset", 0d);
            _begin_openset_asset = unpack.GetDouble("begin_openset_asset", 0d);
            _begin_openset_asset_no_mf = unpack.GetDouble("begin_openset_asset_no_mf", 0d);
            _begin_monetary_fund_asset = unpack.GetDouble("begin_monetary_fund_asset", 0d);
            _begin_stock_position_ratio = unpack.GetDouble("begin_stock_position_ratio", 0d);
            _begin_option_position_ratio = unpack.GetDouble("begin_option_position_ratio", 0d);
            _begin_stop_stock_ratio = unpack.GetDouble("begin_stop_stock_ratio", 0d);
            _begin_finance_debit = unpack.GetDouble("begin_finance_debit", 0d);
            _begin_profit_rollout = unpack.GetDouble("begin_profit_rollout", 0d);
            _begin_floating_profit = unpack.GetDouble("begin_floating_profit", 0d);
            _begin_realize_profit = unpack.GetDouble("begin_realize_profit", 0d);
            _begin_total_profit = unpack.GetDouble("begin_total_profit", 0d);
            _current_index_offset = unpack.GetDouble("current_index_offset", 0d);
            // A row that lacks both date columns leaves begin_date and end_date as 0.
            _end_date = unpack.GetInt("end_date", 0);
            _end_investment = unpack.GetDouble("end_investment", 0d);
            _end_enhance_balance = unpack.GetDouble("end_enhance_balance", 0d);
            _end_safe_balance = unpack.GetDouble("end_safe_balance", 0d);
            _end_aggressive_balance = unpack.GetDouble("end_aggressive_balance", 0d);
            _end_net_value = unpack.GetDouble("end_net_value", 0d);
            _end_total_value = unpack.GetDouble("end_total_value", 0d);
            _end_nav = unpack.GetDouble("end_nav", 0d);
            _end_lending_balance_cost = unpack.GetDouble("end_lending_balance_cost", 0d);
            _end_aggressive_balance_cost = unpack.GetDouble("end_aggressive_balance_cost", 0d);
            _end_enhance_balance_cost = unpack.GetDouble("end_enhance_balance_cost", 0d);
            _end_balance_cost = unpack.GetDouble("end_balance_cost", 0d);
            _end_current_cash = unpack.GetDouble("end_current_cash", 0d);
            _end_hg_asset = unpack.GetDouble("end_hg_asset", 0d);
            _end_openset_asset = unpack.GetDouble("end_openset_asset", 0d);
            _end_openset_asset_no_mf = unpack.GetDouble("end_openset_asset_no_mf", 0d);
            _end_monetary_fund_asset = unpack.GetDouble("end_monetary_fund_asset", 0d);
            _end_stock_position_ratio = unpack.GetDouble("end_stock_position_ratio", 0d);
            _end_option_position_ratio = unpack.GetDouble("end_option_position_ratio", 0d);
            _end_stop_stock_ratio = unpack.GetDouble("end_stop_stock_ratio", 0d);
            _end_finance_debit = unpack.GetDouble("end_finance_debit", 0d);
            _end_profit_rollout = unpack.GetDouble("end_profit_rollout", 0d);
            _end_floating_profit = unpack.GetDouble("end_floating_profit", 0d);
            _end_realize_profit = unpack.GetDouble("end_realize_profit", 0d);
            _end_total_profit = unpack.GetDouble("end_total_profit", 0d);
            // A missing warn_operation column yields 0, the same as a code of zero.
            _warn_operation = unpack.GetInt("warn_operation", 0);
            // Because the field is set directly, an incoming warn_operation_name longer than 32
            // characters is kept as received, with no CheckString limit applied.
            _warn_operation_name = unpack.GetStr("warn_operation_name", "");
        }

        /// <summary>
        /// Text fields start as empty strings, matching the empty-string default UnpackRow uses, so
        /// a record packed before the names are set writes "" rather than null.
        /// </summary>
        public cx_orptincomeqrybyfund()
        {
            // Numeric fields need no line here, since C# starts them at 0, the same value
            // UnpackRow falls back to; only the strings need setting.
            _fund_name = "";
            // Assigns the field directly rather than through WarnOperationName, so CheckString
            // does not run during construction.
            _warn_operation_name = "";
        }
    }
}
