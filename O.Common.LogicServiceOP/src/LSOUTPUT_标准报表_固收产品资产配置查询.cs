/*
 * Carries one row of the fixed-income product asset allocation report as returned by the back end:
 * an int product id, a product name and 28 double amounts. The amounts cover net value, holdings
 * by bond type, repo, cash, receivables and payables, totals, and holdings by credit rating.
 * UnpackRow fills every field from the unpacker, using columns named like the fields without their
 * leading underscore, and the properties expose them to callers. Nothing here computes one amount
 * from another, so totals such as TotalValue or DebtAsset stay as delivered even if a component
 * property is changed later.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///         /// 标准报表_固收产品资产配置查询
    ///     /// </summary>
    public class LSOUTPUT_标准报表_固收产品资产配置查询 : LSParamBase
    {
        /// <summary>
        ///     /// 产品编号
        /// </summary>
        private int _fund_id;

        /// <summary>
        ///     /// 产品名称
        /// </summary>
        private string _fund_name;

        /// <summary>
        ///     /// 净值
        /// </summary>
        private double _net_value;

        /// <summary>
        ///     /// 国债资产
        /// </summary>
        private double _treasury_asset;

        /// <summary>
        ///     /// 金融债资产
        /// </summary>
        private double _financial_debt_asset;

        /// <summary>
        ///     /// 超短债资产
        /// </summary>
        private double _ultrashort_debt_asset;

        /// <summary>
        ///     /// 短债资产
        /// </summary>
        private double _short_debt_asset;

        /// <summary>
        ///     /// 中票资产
        /// </summary>
        private double _medium_notes_asset;

        /// <summary>
        ///     /// 企业债资产
        /// </summary>
        private double _corporate_debt_asset;

        /// <summary>
        ///     /// 公司债资产
        /// </summary>
        private double _company_debt_asset;

        /// <summary>
        ///     /// 非政金债资产
        /// </summary>
        private double _uon_public_debt_asset;

        /// <summary>
        ///     /// 可转债
        /// </summary>
        private double _convertible_debt_asset;

        /// <summary>
        ///     /// 股指期货
        /// </summary>
        private double _futures_asset;

        /// <summary>
        ///     /// 基金资产
        /// </summary>
        private double _fund_asset;

        /// <summary>
        ///     /// 固定收益
        /// </summary>
        private double _fix_income_asset;

        /// <summary>
        ///     /// 融资回购资产
        /// </summary>
        private double _rzhg_asset;

        /// <summary>
        ///     /// 融券回购资产
        /// </summary>
        private double _rqhg_asset;

        /// <summary>
        ///     /// 银行存款
        /// </summary>
        private double _current_cash;

        /// <summary>
        ///     /// 债券资产
        /// </summary>
        private double _debt_asset;

        /// <summary>
        ///     /// 证券估值
        /// </summary>
        private double _stock_asset_value;

        /// <summary>
        ///     /// 应收款（其他资产）
        /// </summary>
        private double _receivable;

        /// <summary>
        ///     /// 应付款（其他负债）
        /// </summary>
        private double _payable;

        /// <summary>
        ///     /// 其他资产差异
        /// </summary>
        private double _other_asset_diff;

        /// <summary>
        ///     /// 资产合计
        /// </summary>
        private double _total_value;

        /// <summary>
        ///     /// AAA+债券资产
        /// </summary>
        private double _aaa_plus_debt_asset;

        /// <summary>
        ///     /// AAA债券资产
        /// </summary>
        private double _aaa_debt_asset;

        /// <summary>
        ///     /// AA+债券资产
        /// </summary>
        private double _aa_plus_debat_asset;

        /// <summary>
        ///     /// AA债券资产
        /// </summary>
        private double _aa_debt_asset;

        /// <summary>
        ///     /// AA-债券资产
        /// </summary>
        private double _aa_less_dabt_asset;

        /// <summary>
        ///     /// 其他资产
        /// </summary>
        private double _other_asset;

        /// <summary>
        ///     /// 产品编号 [上限：0,下限：0]
        /// </summary>
        public int FundId
        {
            // Returns the id as last set or unpacked; it stays 0 until either happens, because the
            // constructor does not touch it.
            get { return _fund_id; }
            // Stores the value as given. This class makes no bound check, so the range in the
            // summary is not enforced here.
            set { _fund_id = value; }
        }

        /// <summary>
        ///     /// 产品名称
        /// </summary>
        public string FundName
        {
            // Before any set or unpack this returns the empty string assigned in the constructor
            // rather than null.
            get { return _fund_name; }
            set
            {
                // value is passed by reference together with the column name and 256, so whatever
                // CheckString leaves in value is what the next line stores. If CheckString throws,
                // the field keeps its previous name.
                CheckString(ref value, "fund_name", 256);
                _fund_name = value;
            }
        }

        /// <summary>
        ///     /// 净值 [上限：0,下限：0]
        /// </summary>
        public double NetValue
        {
            // Net value is kept exactly as received. It is not derived from the asset amounts
            // below, and they are not derived from it.
            get { return _net_value; }
            set { _net_value = value; }
        }

        /// <summary>
        ///     /// 国债资产 [上限：0,下限：0]
        /// </summary>
        public double TreasuryAsset
        {
            // This property and every double property after it, up to OtherAsset, is a plain
            // pass-through. The getter returns the field, and the setter stores any double,
            // including negatives or NaN, without checking it.
            get { return _treasury_asset; }
            set { _treasury_asset = value; }
        }

        /// <summary>
        ///     /// 金融债资产 [上限：0,下限：0]
        /// </summary>
        public double FinancialDebtAsset
        {
            get { return _financial_debt_asset; }
            set { _financial_debt_asset = value; }
        }

        /// <summary>
        ///     /// 超短债资产 [上限：0,下限：0]
        /// </summary>
        public double UltrashortDebtAsset
        {
            get { return _ultrashort_debt_asset; }
            set { _ultrashort_debt_asset = value; }
        }

        /// <summary>
        ///     /// 短债资产 [上限：0,下限：0]
        /// </summary>
        public double ShortDebtAsset
        {
            get { return _short_debt_asset; }
            set { _short_debt_asset = value; }
        }

        /// <summary>
        ///     /// 中票资产 [上限：0,下限：0]
        /// </summary>
        public double MediumNotesAsset
        {
            get { return _medium_notes_asset; }
            set { _medium_notes_asset = value; }
        }

        /// <summary>
        ///     /// 企业债资产 [上限：0,下限：0]
        /// </summary>
        public double CorporateDebtAsset
        {
            get { return _corporate_debt_asset; }
            set { _corporate_debt_asset = value; }
        }

        /// <summary>
        ///     /// 公司债资产 [上限：0,下限：0]
        /// </summary>
        public double CompanyDebtAsset
        {
            get { return _company_debt_asset; }
            set { _company_debt_asset = value; }
        }

        /// <summary>
        ///     /// 非政金债资产 [上限：0,下限：0]
        /// </summary>
        public double UonPublicDebtAsset
        {
            // The property, field and column all share the uon_public spelling, so use that exact
            // text when searching for where this amount is read.
            get { return _uon_public_debt_asset; }
            set { _uon_public_debt_asset = value; }
        }

        /// <summary>
        ///     /// 可转债 [上限：0,下限：0]
        /// </summary>
        public double ConvertibleDebtAsset
        {
            get { return _convertible_debt_asset; }
            set { _convertible_debt_asset = value; }
        }

        /// <summary>
        ///     /// 股指期货 [上限：0,下限：0]
        /// </summary>
        public double FuturesAsset
        {
            get { return _futures_asset; }
            set { _futures_asset = value; }
        }

        /// <summary>
        ///     /// 基金资产 [上限：0,下限：0]
        /// </summary>
        public double FundAsset
        {
            get { return _fund_asset; }
            set { _fund_asset = value; }
        }

        /// <summary>
        ///     /// 固定收益 [上限：0,下限：0]
        /// </summary>
        public double FixIncomeAsset
        {
            get { return _fix_income_asset; }
            set { _fix_income_asset = value; }
        }

        /// <summary>
        ///     /// 融资回购资产 [上限：0,下限：0]
        /// </summary>
        public double RzhgAsset
        {
            // RzhgAsset keeps the same abbreviation as its column key rzhg_asset. Trace it by that
            // key rather than by a longer name.
            get { return _rzhg_asset; }
            set { _rzhg_asset = value; }
        }

        /// <summary>
        ///     /// 融券回购资产 [上限：0,下限：0]
        /// </summary>
        public double RqhgAsset
        {
            // RqhgAsset mirrors RzhgAsset and is filled from the rqhg_asset column. The two repo
            // amounts are independent fields.
            get { return _rqhg_asset; }
            set { _rqhg_asset = value; }
        }

        /// <summary>
        ///     /// 银行存款 [上限：0,下限：0]
        /// </summary>
        public double CurrentCash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        /// <summary>
        ///     /// 债券资产 [上限：0,下限：0]
        /// </summary>
        public double DebtAsset
        {
            // DebtAsset is held apart from the per-type bond amounts such as TreasuryAsset and
            // CorporateDebtAsset, and it is not recomputed from them.
            get { return _debt_asset; }
            set { _debt_asset = value; }
        }

        /// <summary>
        ///     /// 证券估值 [上限：0,下限：0]
        /// </summary>
        public double StockAssetValue
        {
            get { return _stock_asset_value; }
            set { _stock_asset_value = value; }
        }

        /// <summary>
        ///     /// 应收款（其他资产） [上限：0,下限：0]
        /// </summary>
        public double Receivable
        {
            get { return _receivable; }
            set { _receivable = value; }
        }

        /// <summary>
        ///     /// 应付款（其他负债） [上限：0,下限：0]
        /// </summary>
        public double Payable
        {
            get { return _payable; }
            set { _payable = value; }
        }

        /// <summary>
        ///     /// 其他资产差异 [上限：0,下限：0]
        /// </summary>
        public double OtherAssetDiff
        {
            get { return _other_asset_diff; }
            set { _other_asset_diff = value; }
        }

        /// <summary>
        ///     /// 资产合计 [上限：0,下限：0]
        /// </summary>
        public double TotalValue
        {
            // TotalValue is stored on its own. For example, changing CurrentCash from 100 to 150
            // leaves TotalValue unchanged, so a caller that edits components sees no change in the
            // total unless it also sets TotalValue.
            get { return _total_value; }
            set { _total_value = value; }
        }

        /// <summary>
        ///     /// AAA+债券资产 [上限：0,下限：0]
        /// </summary>
        public double AaaPlusDebtAsset
        {
            // The five rating amounts, from AaaPlusDebtAsset to AaLessDabtAsset, are separate
            // fields filled from their own columns. This class never checks that they add up to
            // DebtAsset.
            get { return _aaa_plus_debt_asset; }
            set { _aaa_plus_debt_asset = value; }
        }

        /// <summary>
        ///     /// AAA债券资产 [上限：0,下限：0]
        /// </summary>
        public double AaaDebtAsset
        {
            get { return _aaa_debt_asset; }
            set { _aaa_debt_asset = value; }
        }

        /// <summary>
        ///     /// AA+债券资产 [上限：0,下限：0]
        /// </summary>
        public double AaPlusDebatAsset
        {
            // The property, field and column key all use the spelling aa_plus_debat. Callers must
            // use this exact property name, and UnpackRow reads the column under that exact key.
            get { return _aa_plus_debat_asset; }
            set { _aa_plus_debat_asset = value; }
        }

        /// <summary>
        ///     /// AA债券资产 [上限：0,下限：0]
        /// </summary>
        public double AaDebtAsset
        {
            get { return _aa_debt_asset; }
            set { _aa_debt_asset = value; }
        }

        /// <summary>
        ///     /// AA-债券资产 [上限：0,下限：0]
        /// </summary>
        public double AaLessDabtAsset
        {
            // The spelling aa_less_dabt is the same in the property, the field and the column key
            // read in UnpackRow.
            get { return _aa_less_dabt_asset; }
            set { _aa_less_dabt_asset = value; }
        }

        /// <summary>
        ///     /// 其他资产 [上限：0,下限：0]
        /// </summary>
        public double OtherAsset
        {
            get { return _other_asset; }
            set { _other_asset = value; }
        }

        /// <summary>
        ///     /// 结果集行拆包方法
        /// </summary>
        /// <param name="unpack">结果集拆包器</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each value is looked up by column name rather than by position, so the order of
            // these lines does not matter. Every key string must name a column that the result row
            // carries. Only fund_id is read as an int.
            _fund_id = unpack.GetInt("fund_id");
            // Writes the field directly and bypasses the FundName setter, so CheckString does not
            // run on names that arrive through unpacking.
            _fund_name = unpack.GetStr("fund_name");
            _net_value = unpack.GetDouble("net_value");
            _treasury_asset = unpack.GetDouble("treasury_asset");
            _financial_debt_asset = unpack.GetDouble("financial_debt_asset");
            _ultrashort_debt_asset = unpack.GetDouble("ultrashort_debt_asset");
            _short_debt_asset = unpack.GetDouble("short_debt_asset");
            _medium_notes_asset = unpack.GetDouble("medium_notes_asset");
            _corporate_debt_asset = unpack.GetDouble("corporate_debt_asset");
            _company_debt_asset = unpack.GetDouble("company_debt_asset");
            // The key string here, not the field or property name, decides which column is read.
            // Renaming the field in code leaves this key unchanged.
            _uon_public_debt_asset = unpack.GetDouble("uon_public_debt_asset");
            _convertible_debt_asset = unpack.GetDouble("convertible_debt_asset");
            _futures_asset = unpack.GetDouble("futures_asset");
            _fund_asset = unpack.GetDouble("fund_asset");
            _fix_income_asset = unpack.GetDouble("fix_income_asset");
            _rzhg_asset = unpack.GetDouble("rzhg_asset");
            _rqhg_asset = unpack.GetDouble("rqhg_asset");
            _current_cash = unpack.GetDouble("current_cash");
            _debt_asset = unpack.GetDouble("debt_asset");
            _stock_asset_value = unpack.GetDouble("stock_asset_value");
            _receivable = unpack.GetDouble("receivable");
            _payable = unpack.GetDouble("payable");
            _other_asset_diff = unpack.GetDouble("other_asset_diff");
            // The total is read from its own column like every other amount. UnpackRow does no
            // summing or cross-checking between columns.
            _total_value = unpack.GetDouble("total_value");
            _aaa_plus_debt_asset = unpack.GetDouble("aaa_plus_debt_asset");
            _aaa_debt_asset = unpack.GetDouble("aaa_debt_asset");
            // The key must keep the aa_plus_debat spelling for the value to come from the same
            // column as before.
            _aa_plus_debat_asset = unpack.GetDouble("aa_plus_debat_asset");
            _aa_debt_asset = unpack.GetDouble("aa_debt_asset");
            _aa_less_dabt_asset = unpack.GetDouble("aa_less_dabt_asset");
            // This is the last column read. A new output column needs a field, a property and a
            // matching line here.
            _other_asset = unpack.GetDouble("other_asset");
        }

        /// <summary>
        ///     /// LSOUTPUT_标准报表_固收产品资产配置查询 类的构造函数
        /// </summary>
        public LSOUTPUT_标准报表_固收产品资产配置查询()
        {
            // Only the name gets an explicit start value, the empty string, so FundName is
            // non-null from construction. All numeric fields keep their default of 0.
            _fund_name = "";
        }
    }
}
