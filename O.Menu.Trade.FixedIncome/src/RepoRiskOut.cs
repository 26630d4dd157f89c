/*
 * Plain data record for one risk entry, each value a private field behind a public get/set
 * property with no logic or validation; RepoInsOrderOut.LstRiskOut holds a list of these. Unset
 * fields keep language defaults: 0 for the numbers and null for the strings.
 */
namespace O.Menu.Trade.FixedIncome
{
    public class RepoRiskOut
    {
        /// <summary>
        /// CalcValue and SetValue are stored independently; nothing here compares them, and
        /// CompareDirection is just an int carried alongside with no range check.
        /// </summary>
        private double calcValue;

        public double CalcValue
        {
            get { return calcValue; }
            set { calcValue = value; }
        }

        private int compareDirection;

        public int CompareDirection
        {
            get { return compareDirection; }
            set { compareDirection = value; }
        }

        private int controlLayer;

        public int ControlLayer
        {
            get { return controlLayer; }
            set { controlLayer = value; }
        }

        private int displayUnit;

        public int DisplayUnit
        {
            get { return displayUnit; }
            set { displayUnit = value; }
        }

        /// <summary>
        /// FactLayerId, LayerId and ControlLayer are separate ints with no link enforced between
        /// them.
        /// </summary>
        private int factLayerId;

        public int FactLayerId
        {
            get { return factLayerId; }
            set { factLayerId = value; }
        }

        /// <summary>
        /// InsId and InsStockId are separate values; setting one never changes the other.
        /// </summary>
        private int insId;

        public int InsId
        {
            get { return insId; }
            set { insId = value; }
        }

        private int insStockId;

        public int InsStockId
        {
            get { return insStockId; }
            set { insStockId = value; }
        }

        private int layerCollect;

        public int LayerCollect
        {
            get { return layerCollect; }
            set { layerCollect = value; }
        }

        private int layerId;

        public int LayerId
        {
            get { return layerId; }
            set { layerId = value; }
        }

        /// <summary>
        /// RemarkShort and RuleSummary are free text with no length limit applied here.
        /// </summary>
        private string remarkShort;

        public string RemarkShort
        {
            get { return remarkShort; }
            set { remarkShort = value; }
        }

        private int riskSerialNo;

        public int RiskSerialNo
        {
            get { return riskSerialNo; }
            set { riskSerialNo = value; }
        }

        private int ruleId;

        public int RuleId
        {
            get { return ruleId; }
            set { ruleId = value; }
        }

        private string ruleSummary;

        public string RuleSummary
        {
            get { return ruleSummary; }
            set { ruleSummary = value; }
        }

        /// <summary>
        /// RuleType is a bare int and RuleTypeName a separate string, so setting one does not
        /// update the other and they can disagree.
        /// </summary>
        private int ruleType;

        public int RuleType
        {
            get { return ruleType; }
            set { ruleType = value; }
        }

        /// <summary>
        /// 规则类型名称
        /// </summary>
        private string ruleTypeName;

        public string RuleTypeName
        {
            get { return ruleTypeName; }
            set { ruleTypeName = value; }
        }

        private double setValue;

        public double SetValue
        {
            get { return setValue; }
            set { setValue = value; }
        }

        private int stockCollect;

        public int StockCollect
        {
            get { return stockCollect; }
            set { stockCollect = value; }
        }

        /// <summary>
        /// WarnLevel and WarnOperation accept any int; no range is checked here.
        /// </summary>
        private int warnLevel;

        public int WarnLevel
        {
            get { return warnLevel; }
            set { warnLevel = value; }
        }

        private int warnOperation;

        public int WarnOperation
        {
            get { return warnOperation; }
            set { warnOperation = value; }
        }
    }
}
