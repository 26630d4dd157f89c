/*
 * Carries one row of a fund's asset breakdown to and from a T2 packer through the overrides of
 * LSParamBase: fund id and name, net value, holdings by asset type, bond amounts by rating and
 * opening-period cost figures. PackRowHeader declares every column by name and type. PackRow then
 * writes the field values by position in that same order, and UnpackRow fills the fields back by
 * looking each column up by name. The three methods share only the private fields behind the
 * properties. A column added, removed or renamed must therefore be changed in all three and in its
 * property.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 基金债券资产信息
    /// </summary>
    public class cx_ofundbondinfo : LSParamBase
    {
        /// <summary>
        /// This is the only integer column. PackRowHeader declares it with AddFieldInt and
        /// UnpackRow reads it with GetInt, so changing its type means changing both calls as well
        /// as the packed value.
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// 基金编号
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        /// <summary>
        /// Starts as String.Empty rather than null, so an instance whose FundName was never set
        /// still packs an empty string in PackRow.
        /// </summary>
        private string _fund_name = String.Empty;
        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName
        {
            get { return _fund_name; }
            // CheckString receives value by ref, so it may replace the value before it is stored.
            // The 256 passed here is the same width declared for fund_name in PackRowHeader, and
            // the two should be kept equal. This setter is the only property in the class that
            // checks its input.
            set { CheckString(ref value, "fund_name", 256); _fund_name = value; }
        }
        private double _net_value;
        /// <summary>
        /// 净值
        /// </summary>
        public double NetValue
        {
            get { return _net_value; }
            // Like every other double setter in this class, stores the value with no check, so
            // negative, NaN or infinite values reach PackRow unchanged.
            set { _net_value = value; }
        }
        private double _treasury_asset;
        /// <summary>
        /// 国债
        /// </summary>
        public double TreasuryAsset
        {
            get { return _treasury_asset; }
            set { _treasury_asset = value; }
        }
        private double _financial_debt_asset;
        /// <summary>
        /// 金融债
        /// </summary>
        public double FinancialDebtAsset
        {
            get { return _financial_debt_asset; }
            set { _financial_debt_asset = value; }
        }
        private double _ultrashort_debt_asset;
        /// <summary>
        /// 超短期融资券
        /// </summary>
        public double UltrashortDebtAsset
        {
            get { return _ultrashort_debt_asset; }
            set { _ultrashort_debt_asset = value; }
        }
        private double _short_debt_asset;
        /// <summary>
        /// 短期融资券
        /// </summary>
        public double ShortDebtAsset
        {
            get { return _short_debt_asset; }
            set { _short_debt_asset = value; }
        }
        private double _medium_notes_asset;
        /// <summary>
        /// 中期票据
        /// </summary>
        public double MediumNotesAsset
        {
            get { return _medium_notes_asset; }
            set { _medium_notes_asset = value; }
        }
        private double _corporate_debt_asset;
        /// <summary>
        /// 企业债
        /// </summary>
        public double CorporateDebtAsset
        {
            get { return _corporate_debt_asset; }
            set { _corporate_debt_asset = value; }
        }
        private double _company_debt_asset;
        /// <summary>
        /// 公司债
        /// </summary>
        public double CompanyDebtAsset
        {
            get { return _company_debt_asset; }
            set { _company_debt_asset = value; }
        }
        private double _uon_public_debt_asset;
        /// <summary>
        /// 非政府机构
        /// </summary>
        public double UonPublicDebtAsset
        {
            get { return _uon_public_debt_asset; }
            set { _uon_public_debt_asset = value; }
        }
        private double _convertible_debt_asset;
        /// <summary>
        /// 可转债
        /// </summary>
        public double ConvertibleDebtAsset
        {
            get { return _convertible_debt_asset; }
            set { _convertible_debt_asset = value; }
        }
        private double _futures_asset;
        /// <summary>
        /// 期货
        /// </summary>
        public double FuturesAsset
        {
            get { return _futures_asset; }
            set { _futures_asset = value; }
        }
        private double _fund_asset;
        /// <summary>
        /// 基金
        /// </summary>
        public double FundAsset
        {
            get { return _fund_asset; }
            set { _fund_asset = value; }
        }
        private double _fix_income_asset;
        /// <summary>
        /// 定息工具
        /// </summary>
        public double FixIncomeAsset
        {
            get { return _fix_income_asset; }
            set { _fix_income_asset = value; }
        }
        private double _rzhg_asset;
        /// <summary>
        /// 证券回购
        /// </summary>
        public double RzhgAsset
        {
            get { return _rzhg_asset; }
            set { _rzhg_asset = value; }
        }
        private double _rqhg_asset;
        /// <summary>
        /// 质押式逆回购
        /// </summary>
        public double RqhgAsset
        {
            get { return _rqhg_asset; }
            set { _rqhg_asset = value; }
        }
        private double _current_cash;
        /// <summary>
        /// 现金
        /// </summary>
        public double CurrentCash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }
        private double _debt_asset;
        /// <summary>
        /// 债券
        /// </summary>
        public double DebtAsset
        {
            get { return _debt_asset; }
            set { _debt_asset = value; }
        }
        private double _stock_asset_value;
        /// <summary>
        /// 股票
        /// </summary>
        public double StockAssetValue
        {
            get { return _stock_asset_value; }
            set { _stock_asset_value = value; }
        }
        private double _receivable;
        /// <summary>
        /// 应收账
        /// </summary>
        public double Receivable
        {
            get { return _receivable; }
            set { _receivable = value; }
        }
        private double _payable;
        /// <summary>
        /// 应付账款
        /// </summary>
        public double Payable
        {
            get { return _payable; }
            set { _payable = value; }
        }
        private double _other_asset_diff;
        /// <summary>
        /// 其他资产差异
        /// </summary>
        public double OtherAssetDiff
        {
            get { return _other_asset_diff; }
            set { _other_asset_diff = value; }
        }
        /// <summary>
        /// Stored as given. This class never compares it with the holding fields above it or
        /// derives it from them.
        /// </summary>
        private double _total_value;
        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalValue
        {
            get { return _total_value; }
            set { _total_value = value; }
        }
        /// <summary>
        /// The five fields from here through _aa_less_dabt_asset hold bond amounts split by rating,
        /// per their descriptions. This class computes no total from them and does not relate them
        /// to DebtAsset.
        /// </summary>
        private double _aaa_plus_debt_asset;
        /// <summary>
        /// AAA+
        /// </summary>
        public double AaaPlusDebtAsset
        {
            get { return _aaa_plus_debt_asset; }
            set { _aaa_plus_debt_asset = value; }
        }
        private double _aaa_debt_asset;
        /// <summary>
        /// AAA
        /// </summary>
        public double AaaDebtAsset
        {
            get { return _aaa_debt_asset; }
            set { _aaa_debt_asset = value; }
        }
        /// <summary>
        /// The spelling aa_plus_debat_asset is also the packed column name. Renaming the column
        /// string in only PackRowHeader or only UnpackRow would mean UnpackRow no longer finds the
        /// column that was written.
        /// </summary>
        private double _aa_plus_debat_asset;
        /// <summary>
        /// AA+
        /// </summary>
        public double AaPlusDebatAsset
        {
            get { return _aa_plus_debat_asset; }
            set { _aa_plus_debat_asset = value; }
        }
        private double _aa_debt_asset;
        /// <summary>
        /// AA
        /// </summary>
        public double AaDebtAsset
        {
            get { return _aa_debt_asset; }
            set { _aa_debt_asset = value; }
        }
        private double _aa_less_dabt_asset;
        /// <summary>
        /// AA-及以下
        /// </summary>
        public double AaLessDabtAsset
        {
            get { return _aa_less_dabt_asset; }
            set { _aa_less_dabt_asset = value; }
        }
        private double _other_asset;
        /// <summary>
        /// 其他
        /// </summary>
        public double OtherAsset
        {
            get { return _other_asset; }
            set { _other_asset = value; }
        }
        /// <summary>
        /// The begin fields from here to _begin_net_value are opening-period cost and net value
        /// figures. Like the rest, they are plain stored values, and no one of them is derived from
        /// another in this class.
        /// </summary>
        private double _begin_balance_cost;
        /// <summary>
        /// 剩余尚未摊销的初始余额
        /// </summary>
        public double BeginBalanceCost
        {
            get { return _begin_balance_cost; }
            set { _begin_balance_cost = value; }
        }
        private double _begin_open_cost;
        /// <summary>
        /// 期初剩余建仓期摊余成本
        /// </summary>
        public double BeginOpenCost
        {
            get { return _begin_open_cost; }
            set { _begin_open_cost = value; }
        }
        private double _begin_interest_cost;
        /// <summary>
        /// 期初应计利息余额
        /// </summary>
        public double BeginInterestCost
        {
            get { return _begin_interest_cost; }
            set { _begin_interest_cost = value; }
        }
        private double _begin_original_cost;
        /// <summary>
        /// 期初本金摊余成本
        /// </summary>
        public double BeginOriginalCost
        {
            get { return _begin_original_cost; }
            set { _begin_original_cost = value; }
        }
        private double _begin_carryover_cost;
        /// <summary>
        /// 期初剩余调整期摊余成本
        /// </summary>
        public double BeginCarryoverCost
        {
            get { return _begin_carryover_cost; }
            set { _begin_carryover_cost = value; }
        }
        private double _begin_cost;
        /// <summary>
        /// 期初摊余成本
        /// </summary>
        public double BeginCost
        {
            get { return _begin_cost; }
            set { _begin_cost = value; }
        }
        private double _begin_net_value;
        /// <summary>
        /// 期初单位净值
        /// </summary>
        public double BeginNetValue
        {
            get { return _begin_net_value; }
            set { _begin_net_value = value; }
        }
        /// <summary>
        /// Declares the row layout: one int, one string of width 256 and thirty-five doubles,
        /// thirty-seven columns in all. PackRow adds values without names, so each value lands in
        /// the column at the same position as declared here.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");                  //基金编号
            // The width 256 matches the limit passed to CheckString in the FundName setter.
            pack.AddFieldStr("fund_name", 256);           //基金名称
            // Every double column from net_value down to begin_net_value passes the same 18 and 2
            // to AddFieldDouble. A new double column added here would normally use the same call
            // shape.
            pack.AddFieldDouble("net_value", 18, 2);      //净值
            pack.AddFieldDouble("treasury_asset", 18, 2);  //国债
            pack.AddFieldDouble("financial_debt_asset", 18, 2);  //金融债
            pack.AddFieldDouble("ultrashort_debt_asset", 18, 2);  //超短期融资券
            pack.AddFieldDouble("short_debt_asset", 18, 2);  //短期融资券
            pack.AddFieldDouble("medium_notes_asset", 18, 2);  //中期票据
            pack.AddFieldDouble("corporate_debt_asset", 18, 2);  //企业债
            pack.AddFieldDouble("company_debt_asset", 18, 2);  //公司债
            pack.AddFieldDouble("uon_public_debt_asset", 18, 2);  //非政府机构
            pack.AddFieldDouble("convertible_debt_asset", 18, 2);  //可转债
            pack.AddFieldDouble("futures_asset", 18, 2);  //期货
            pack.AddFieldDouble("fund_asset", 18, 2);     //基金
            pack.AddFieldDouble("fix_income_asset", 18, 2);  //定息工具
            pack.AddFieldDouble("rzhg_asset", 18, 2);    //证券回购
            pack.AddFieldDouble("rqhg_asset", 18, 2);    //质押式逆回购
            pack.AddFieldDouble("current_cash", 18, 2);   //现金
            // debt_asset is the nineteenth column declared, counting fund_id as the first. PackRow
            // must therefore write _debt_asset as its nineteenth value.
            pack.AddFieldDouble("debt_asset", 18, 2);     //债券
            pack.AddFieldDouble("stock_asset_value", 18, 2);  //股票
            pack.AddFieldDouble("receivable", 18, 2);      //应收账
            pack.AddFieldDouble("payable", 18, 2);        //应付账款
            pack.AddFieldDouble("other_asset_diff", 18, 2);  //其他资产差异
            pack.AddFieldDouble("total_value", 18, 2);    //总资产
            pack.AddFieldDouble("aaa_plus_debt_asset", 18, 2);  //AAA+
            pack.AddFieldDouble("aaa_debt_asset", 18, 2);  //AAA
            pack.AddFieldDouble("aa_plus_debat_asset", 18, 2);  //AA+
            pack.AddFieldDouble("aa_debt_asset", 18, 2);  //AA
            pack.AddFieldDouble("aa_less_dabt_asset", 18, 2);  //AA-及以下
            pack.AddFieldDouble("other_asset", 18, 2);    //其他
            pack.AddFieldDouble("begin_balance_cost", 18, 2);  //剩余尚未摊销的初始余额
            pack.AddFieldDouble("begin_open_cost", 18, 2);  //期初剩余建仓期摊余成本
            pack.AddFieldDouble("begin_interest_cost", 18, 2);  //期初应计利息余额
            pack.AddFieldDouble("begin_original_cost", 18, 2);  //期初本金摊余成本
            pack.AddFieldDouble("begin_carryover_cost", 18, 2);  //期初剩余调整期摊余成本
            pack.AddFieldDouble("begin_cost", 18, 2);     //期初摊余成本
            // begin_net_value is the last column. A column appended after it needs its value
            // appended at the end of PackRow, as the thirty-eighth value, and a matching read in
            // UnpackRow.
            pack.AddFieldDouble("begin_net_value", 18, 2);  //期初单位净值
        }
        /// <summary>
        /// Writes one value per column, in exactly the order PackRowHeader declares them. AddValue
        /// gets no column name, so swapping two lines here, or inserting a value without a header
        /// entry at the same position, would put values under the wrong columns.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // Fields are written directly rather than through the properties, so nothing is
            // checked again at pack time. _fund_name goes out as whatever the setter or UnpackRow
            // last stored.
            pack.AddValue(_fund_id);                     //基金编号
            pack.AddValue(_fund_name);                   //基金名称
            pack.AddValue(_net_value);                   //净值
            pack.AddValue(_treasury_asset);              //国债
            pack.AddValue(_financial_debt_asset);        //金融债
            pack.AddValue(_ultrashort_debt_asset);       //超短期融资券
            pack.AddValue(_short_debt_asset);            //短期融资券
            pack.AddValue(_medium_notes_asset);          //中期票据
            pack.AddValue(_corporate_debt_asset);        //企业债
            pack.AddValue(_company_debt_asset);          //公司债
            pack.AddValue(_uon_public_debt_asset);       //非政府机构
            pack.AddValue(_convertible_debt_asset);      //可转债
            pack.AddValue(_futures_asset);               //期货
            pack.AddValue(_fund_asset);                  //基金
            pack.AddValue(_fix_income_asset);            //定息工具
            pack.AddValue(_rzhg_asset);                  //证券回购
            pack.AddValue(_rqhg_asset);                  //质押式逆回购
            pack.AddValue(_current_cash);                //现金
            // Worked position check: fund_id is value 1, fund_name is value 2 and net_value is
            // value 3. Counting down, _debt_asset is value 19, the same position debt_asset holds
            // in PackRowHeader.
            pack.AddValue(_debt_asset);                  //债券
            pack.AddValue(_stock_asset_value);           //股票
            pack.AddValue(_receivable);                  //应收账
            pack.AddValue(_payable);                     //应付账款
            pack.AddValue(_other_asset_diff);            //其他资产差异
            pack.AddValue(_total_value);                 //总资产
            pack.AddValue(_aaa_plus_debt_asset);         //AAA+
            pack.AddValue(_aaa_debt_asset);              //AAA
            pack.AddValue(_aa_plus_debat_asset);         //AA+
            pack.AddValue(_aa_debt_asset);               //AA
            pack.AddValue(_aa_less_dabt_asset);          //AA-及以下
            pack.AddValue(_other_asset);                 //其他
            pack.AddValue(_begin_balance_cost);          //剩余尚未摊销的初始余额
            pack.AddValue(_begin_open_cost);             //期初剩余建仓期摊余成本
            pack.AddValue(_begin_interest_cost);         //期初应计利息余额
            pack.AddValue(_begin_original_cost);         //期初本金摊余成本
            pack.AddValue(_begin_carryover_cost);        //期初剩余调整期摊余成本
            pack.AddValue(_begin_cost);                  //期初摊余成本
            pack.AddValue(_begin_net_value);             //期初单位净值
        }
        /// <summary>
        /// Fills the fields by looking up each column by name. Unlike PackRow, the order of these
        /// lines is not tied to the header, but each string must match the name PackRowHeader uses.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each read passes a second argument alongside the column name: 0 for the int, an
            // empty string for the name and 0.0 for every double.
            _fund_id = unpack.GetInt("fund_id", 0);                    //基金编号
            // The value is assigned straight to _fund_name, so this path skips the CheckString
            // call in the FundName setter and does not apply its 256 limit.
            _fund_name = unpack.GetStr("fund_name", "");               //基金名称
            _net_value = unpack.GetDouble("net_value", 0.0);           //净值
            _treasury_asset = unpack.GetDouble("treasury_asset", 0.0);  //国债
            _financial_debt_asset = unpack.GetDouble("financial_debt_asset", 0.0);  //金融债
            _ultrashort_debt_asset = unpack.GetDouble("ultrashort_debt_asset", 0.0);  //超短期融资券
            _short_debt_asset = unpack.GetDouble("short_debt_asset", 0.0);  //短期融资券
            _medium_notes_asset = unpack.GetDouble("medium_notes_asset", 0.0);  //中期票据
            _corporate_debt_asset = unpack.GetDouble("corporate_debt_asset", 0.0);  //企业债
            _company_debt_asset = unpack.GetDouble("company_debt_asset", 0.0);  //公司债
            _uon_public_debt_asset = unpack.GetDouble("uon_public_debt_asset", 0.0);  //非政府机构
            _convertible_debt_asset = unpack.GetDouble("convertible_debt_asset", 0.0);  //可转债
            _futures_asset = unpack.GetDouble("futures_asset", 0.0);    //期货
            _fund_asset = unpack.GetDouble("fund_asset", 0.0);         //基金
            _fix_income_asset = unpack.GetDouble("fix_income_asset", 0.0);  //定息工具
            _rzhg_asset = unpack.GetDouble("rzhg_asset", 0.0);       //证券回购
            _rqhg_asset = unpack.GetDouble("rqhg_asset", 0.0);       //质押式逆回购
            _current_cash = unpack.GetDouble("current_cash", 0.0);      //现金
            _debt_asset = unpack.GetDouble("debt_asset", 0.0);        //债券
            _stock_asset_value = unpack.GetDouble("stock_asset_value", 0.0);  //股票
            _receivable = unpack.GetDouble("receivable", 0.0);         //应收账
            _payable = unpack.GetDouble("payable", 0.0);           //应付账款
            _other_asset_diff = unpack.GetDouble("other_asset_diff", 0.0);  //其他资产差异
            _total_value = unpack.GetDouble("total_value", 0.0);       //总资产
            _aaa_plus_debt_asset = unpack.GetDouble("aaa_plus_debt_asset", 0.0);  //AAA+
            _aaa_debt_asset = unpack.GetDouble("aaa_debt_asset", 0.0);  //AAA
            // aa_plus_debat_asset and aa_less_dabt_asset are looked up with the same spellings
            // PackRowHeader declares. Changing the spelling in only one of the two methods would
            // stop these fields from being filled from a packed row.
            _aa_plus_debat_asset = unpack.GetDouble("aa_plus_debat_asset", 0.0);  //AA+
            _aa_debt_asset = unpack.GetDouble("aa_debt_asset", 0.0);   //AA
            _aa_less_dabt_asset = unpack.GetDouble("aa_less_dabt_asset", 0.0);  //AA-及以下
            _other_asset = unpack.GetDouble("other_asset", 0.0);       //其他
            _begin_balance_cost = unpack.GetDouble("begin_balance_cost", 0.0);  //剩余尚未摊销的初始余额
            _begin_open_cost = unpack.GetDouble("begin_open_cost", 0.0);  //期初剩余建仓期摊余成本
            _begin_interest_cost = unpack.GetDouble("begin_interest_cost", 0.0);  //期初应计利息余额
            _begin_original_cost = unpack.GetDouble("begin_original_cost", 0.0);  //期初本金摊余成本
            _begin_carryover_cost = unpack.GetDouble("begin_carryover_cost", 0.0);  //期初剩余调整期摊余成本
            _begin_cost = unpack.GetDouble("begin_cost", 0.0);        //期初摊余成本
            // All thirty-seven fields are assigned on each call, so an instance reused for another
            // row keeps no value from the previous one.
            _begin_net_value = unpack.GetDouble("begin_net_value", 0.0);  //期初单位净值
        }
    }
}
