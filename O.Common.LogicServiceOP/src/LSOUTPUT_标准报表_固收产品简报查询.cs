/*
 * Receives one result row from a T2 unpacker and exposes it as typed properties. UnpackRow copies
 * every column by name straight into its backing field: fund_id, establish_date and expire_date as
 * integers, fund_name as a string, and the other twenty-four values as doubles. Callers read the
 * properties after UnpackRow has run. The constructor only seeds fund_name, so FundName is empty
 * rather than null until a row is loaded or the property is set.
 */
using System;
using HSCF=HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class LSOUTPUT_标准报表_固收产品简报查询: LSParamBase
    {
        private Int32 _fund_id;
        public Int32 FundId
        {
            get { return _fund_id; }

            set { _fund_id = value; }
        }

        private String _fund_name;
        public String FundName
        {
            get { return _fund_name; }

            set 
            {
              // CheckString receives value by reference together with the column name and a limit
              // of 256, so whatever it leaves in value is what gets stored in _fund_name.
              CheckString(ref value,"fund_name",256);
              _fund_name = value; 
            }
             
        }

        /// <summary>
        /// Like every other Double and Int32 property in this class, Nav is a plain pass-through
        /// with no range or sign check; FundName is the only setter that inspects its input.
        /// </summary>
        private Double _nav;
        public Double Nav
        {
            get { return _nav; }

            set { _nav = value; }
        }

        private Double _yield_rate;
        public Double YieldRate
        {
            get { return _yield_rate; }

            set { _yield_rate = value; }
        }

        private Double _static_profit_estimate;
        public Double StaticProfitEstimate
        {
            get { return _static_profit_estimate; }

            set { _static_profit_estimate = value; }
        }

        private Double _maturity_adjust;
        public Double MaturityAdjust
        {
            get { return _maturity_adjust; }

            set { _maturity_adjust = value; }
        }

        private Double _point_value;
        public Double PointValue
        {
            get { return _point_value; }

            set { _point_value = value; }
        }

        private Double _fund_value_ratio;
        public Double FundValueRatio
        {
            get { return _fund_value_ratio; }

            set { _fund_value_ratio = value; }
        }

        private Double _bond_asset;
        public Double BondAsset
        {
            get { return _bond_asset; }

            set { _bond_asset = value; }
        }

        private Double _equity_asset;
        public Double EquityAsset
        {
            get { return _equity_asset; }

            set { _equity_asset = value; }
        }

        private Double _futures_used_margin;
        public Double FuturesUsedMargin
        {
            get { return _futures_used_margin; }

            set { _futures_used_margin = value; }
        }

        private Double _total_asset;
        public Double TotalAsset
        {
            get { return _total_asset; }

            set { _total_asset = value; }
        }

        /// <summary>
        /// CurrentCash and the bank, exchange and futures cash values that follow are unpacked as
        /// separate columns. The class never derives any of them from the others, so any
        /// consistency between them comes from the service.
        /// </summary>
        private Double _current_cash;
        public Double CurrentCash
        {
            get { return _current_cash; }

            set { _current_cash = value; }
        }

        private Double _bank_current_cash;
        public Double BankCurrentCash
        {
            get { return _bank_current_cash; }

            set { _bank_current_cash = value; }
        }

        private Double _exchange_current_cash;
        public Double ExchangeCurrentCash
        {
            get { return _exchange_current_cash; }

            set { _exchange_current_cash = value; }
        }

        private Double _futures_current_cash;
        public Double FuturesCurrentCash
        {
            get { return _futures_current_cash; }

            set { _futures_current_cash = value; }
        }

        private Double _t1_cash_available_value;
        public Double T1CashAvailableValue
        {
            get { return _t1_cash_available_value; }

            set { _t1_cash_available_value = value; }
        }

        private Double _reserve_payment;
        public Double ReservePayment
        {
            get { return _reserve_payment; }

            set { _reserve_payment = value; }
        }

        private Double _sh_can_borrow;
        public Double ShCanBorrow
        {
            get { return _sh_can_borrow; }

            set { _sh_can_borrow = value; }
        }

        private Double _sz_can_borrow;
        public Double SzCanBorrow
        {
            get { return _sz_can_borrow; }

            set { _sz_can_borrow = value; }
        }

        private Double _bank_can_borrow;
        public Double BankCanBorrow
        {
            get { return _bank_can_borrow; }

            set { _bank_can_borrow = value; }
        }

        private Double _hg_can_borrow;
        public Double HgCanBorrow
        {
            get { return _hg_can_borrow; }

            set { _hg_can_borrow = value; }
        }

        private Double _initial_investment;
        public Double InitialInvestment
        {
            get { return _initial_investment; }

            set { _initial_investment = value; }
        }

        private Double _other_fee_rate;
        public Double OtherFeeRate
        {
            get { return _other_fee_rate; }

            set { _other_fee_rate = value; }
        }

        private Double _leverage_ratio;
        public Double LeverageRatio
        {
            get { return _leverage_ratio; }

            set { _leverage_ratio = value; }
        }

        private Int32 _establish_date;
        public Int32 EstablishDate
        {
            get { return _establish_date; }

            set { _establish_date = value; }
        }

        private Int32 _expire_date;
        public Int32 ExpireDate
        {
            get { return _expire_date; }

            set { _expire_date = value; }
        }

        private Double _fund_share;
        public Double FundShare
        {
            get { return _fund_share; }

            set { _fund_share = value; }
        }

        /// <summary>
        /// Each column is fetched by its name, so these reads do not have to follow the column
        /// order of the response. The string literals here are the only link to the response
        /// columns, and renaming one breaks that field silently from this class's side.
        /// </summary>
        public override void UnpackRow(HSCF.IT2UnPacker unpack)
        {
           _fund_id = unpack.GetInt("fund_id");
           // The value goes into the field directly rather than through the FundName setter, so an
           // unpacked fund_name does not go through the CheckString call and its 256 limit.
           _fund_name = unpack.GetStr("fund_name");
           _nav = unpack.GetDouble("nav");
           _yield_rate = unpack.GetDouble("yield_rate");
           _static_profit_estimate = unpack.GetDouble("static_profit_estimate");
           _maturity_adjust = unpack.GetDouble("maturity_adjust");
           _point_value = unpack.GetDouble("point_value");
           _fund_value_ratio = unpack.GetDouble("fund_value_ratio");
           _bond_asset = unpack.GetDouble("bond_asset");
           _equity_asset = unpack.GetDouble("equity_asset");
           _futures_used_margin = unpack.GetDouble("futures_used_margin");
           _total_asset = unpack.GetDouble("total_asset");
           _current_cash = unpack.GetDouble("current_cash");
           _bank_current_cash = unpack.GetDouble("bank_current_cash");
           _exchange_current_cash = unpack.GetDouble("exchange_current_cash");
           _futures_current_cash = unpack.GetDouble("futures_current_cash");
           _t1_cash_available_value = unpack.GetDouble("t1_cash_available_value");
           _reserve_payment = unpack.GetDouble("reserve_payment");
           _sh_can_borrow = unpack.GetDouble("sh_can_borrow");
           _sz_can_borrow = unpack.GetDouble("sz_can_borrow");
           _bank_can_borrow = unpack.GetDouble("bank_can_borrow");
           _hg_can_borrow = unpack.GetDouble("hg_can_borrow");
           _initial_investment = unpack.GetDouble("initial_investment");
           _other_fee_rate = unpack.GetDouble("other_fee_rate");
           _leverage_ratio = unpack.GetDouble("leverage_ratio");
           // The two dates are read with GetInt like fund_id, while the values around them use
           // GetDouble. Changing a property's type here also means changing the getter call on the
           // matching line.
           _establish_date = unpack.GetInt("establish_date");
           _expire_date = unpack.GetInt("expire_date");
           _fund_share = unpack.GetDouble("fund_share");
        }

        public LSOUTPUT_标准报表_固收产品简报查询()
        {
          // Only the string needs seeding. The numeric fields already start at zero, so a fresh
          // instance that has not been unpacked reports zeros and an empty name.
          _fund_name = "";
        }
    }
}
