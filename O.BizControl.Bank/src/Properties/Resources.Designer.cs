namespace O.BizControl.Bank.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
     
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("O.BizControl.Bank.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }


        internal static string AddTradeRivalFail {
            get {
                return ResourceManager.GetString("AddTradeRivalFail", resourceCulture);
            }
        }
        

        internal static string ApplyDealRecall {
            get {
                return ResourceManager.GetString("ApplyDealRecall", resourceCulture);
            }
        }
        

        internal static string ApplyIrsCashReCalc {
            get {
                return ResourceManager.GetString("ApplyIrsCashReCalc", resourceCulture);
            }
        }
        

        internal static string ApplyIrsRate {
            get {
                return ResourceManager.GetString("ApplyIrsRate", resourceCulture);
            }
        }
        

        internal static string ApplyIrsRateRecall {
            get {
                return ResourceManager.GetString("ApplyIrsRateRecall", resourceCulture);
            }
        }
        

        internal static string ApplyIrsReverseExecute {
            get {
                return ResourceManager.GetString("ApplyIrsReverseExecute", resourceCulture);
            }
        }
        

        internal static string ApplyIrsReverseRecall {
            get {
                return ResourceManager.GetString("ApplyIrsReverseRecall", resourceCulture);
            }
        }
        

        internal static string ApplyIrsReverseSubmit {
            get {
                return ResourceManager.GetString("ApplyIrsReverseSubmit", resourceCulture);
            }
        }
        

        internal static string BankDetailPanelException {
            get {
                return ResourceManager.GetString("BankDetailPanelException", resourceCulture);
            }
        }
        

        internal static string BondConfirmError {
            get {
                return ResourceManager.GetString("BondConfirmError", resourceCulture);
            }
        }
        

        internal static string BondExpired {
            get {
                return ResourceManager.GetString("BondExpired", resourceCulture);
            }
        }
        

        internal static string BondFaceBalanceMinTip {
            get {
                return ResourceManager.GetString("BondFaceBalanceMinTip", resourceCulture);
            }
        }
        

        internal static string BondWillMaturity {
            get {
                return ResourceManager.GetString("BondWillMaturity", resourceCulture);
            }
        }
        

        internal static string CacaheInitError {
            get {
                return ResourceManager.GetString("CacaheInitError", resourceCulture);
            }
        }
        

        internal static string CannotHandMatch {
            get {
                return ResourceManager.GetString("CannotHandMatch", resourceCulture);
            }
        }
        

        internal static string CannotRollBackMatch {
            get {
                return ResourceManager.GetString("CannotRollBackMatch", resourceCulture);
            }
        }
        

        internal static string CheckDateConfirm {
            get {
                return ResourceManager.GetString("CheckDateConfirm", resourceCulture);
            }
        }
        

        internal static string ChoseDealRecordFirst {
            get {
                return ResourceManager.GetString("ChoseDealRecordFirst", resourceCulture);
            }
        }
        

        internal static string ChoseOneInsRecordFirst {
            get {
                return ResourceManager.GetString("ChoseOneInsRecordFirst", resourceCulture);
            }
        }
        

        internal static string ChoseOneIrsRateRecordFirst {
            get {
                return ResourceManager.GetString("ChoseOneIrsRateRecordFirst", resourceCulture);
            }
        }
        

        internal static string ChoseOneIrsTransitFirst {
            get {
                return ResourceManager.GetString("ChoseOneIrsTransitFirst", resourceCulture);
            }
        }
        

        internal static string ChoseOneRecordFirst {
            get {
                return ResourceManager.GetString("ChoseOneRecordFirst", resourceCulture);
            }
        }
        

        internal static string ChoseOneReverseRecordFirst {
            get {
                return ResourceManager.GetString("ChoseOneReverseRecordFirst", resourceCulture);
            }
        }
        

        internal static string CNY {
            get {
                return ResourceManager.GetString("CNY", resourceCulture);
            }
        }
        

        internal static string ConfirmDeleteLinkMan {
            get {
                return ResourceManager.GetString("ConfirmDeleteLinkMan", resourceCulture);
            }
        }
        

        internal static string ConfirmHandMatchTitle {
            get {
                return ResourceManager.GetString("ConfirmHandMatchTitle", resourceCulture);
            }
        }
        

        internal static string ConfirmInsOrderTitle {
            get {
                return ResourceManager.GetString("ConfirmInsOrderTitle", resourceCulture);
            }
        }
        

        internal static string ConfirmOrderTitle {
            get {
                return ResourceManager.GetString("ConfirmOrderTitle", resourceCulture);
            }
        }
        

        internal static string ConfirmRecall {
            get {
                return ResourceManager.GetString("ConfirmRecall", resourceCulture);
            }
        }
        

        internal static string ConfirmRollBackMatchTitle {
            get {
                return ResourceManager.GetString("ConfirmRollBackMatchTitle", resourceCulture);
            }
        }
        

        internal static string ContraContactNoCannotNull {
            get {
                return ResourceManager.GetString("ContraContactNoCannotNull", resourceCulture);
            }
        }
        

        internal static string ContraExecuteError {
            get {
                return ResourceManager.GetString("ContraExecuteError", resourceCulture);
            }
        }
        

        internal static string ContraMaxAmount {
            get {
                return ResourceManager.GetString("ContraMaxAmount", resourceCulture);
            }
        }
        

        internal static string ContraMinAmount {
            get {
                return ResourceManager.GetString("ContraMinAmount", resourceCulture);
            }
        }
        

        internal static string ContraRollBackError {
            get {
                return ResourceManager.GetString("ContraRollBackError", resourceCulture);
            }
        }
        

        internal static string ContraSubmitError {
            get {
                return ResourceManager.GetString("ContraSubmitError", resourceCulture);
            }
        }
        

        internal static string dealblanceError {
            get {
                return ResourceManager.GetString("dealblanceError", resourceCulture);
            }
        }
        

        internal static string DealConfirmRecallFail {
            get {
                return ResourceManager.GetString("DealConfirmRecallFail", resourceCulture);
            }
        }
        

        internal static string DeleteLinkManError {
            get {
                return ResourceManager.GetString("DeleteLinkManError", resourceCulture);
            }
        }
        

        internal static string DeleteTradeRivalFail {
            get {
                return ResourceManager.GetString("DeleteTradeRivalFail", resourceCulture);
            }
        }
        

        internal static string DownToInsPrice {
            get {
                return ResourceManager.GetString("DownToInsPrice", resourceCulture);
            }
        }
        

        internal static string EmptyContact {
            get {
                return ResourceManager.GetString("EmptyContact", resourceCulture);
            }
        }
        

        internal static string ErrorDealConfirmRefresh {
            get {
                return ResourceManager.GetString("ErrorDealConfirmRefresh", resourceCulture);
            }
        }
        

        internal static string ErrorNull {
            get {
                return ResourceManager.GetString("ErrorNull", resourceCulture);
            }
        }
        

        internal static string ErrorUpdateInsNewFlag {
            get {
                return ResourceManager.GetString("ErrorUpdateInsNewFlag", resourceCulture);
            }
        }
        

        internal static string FaceBalanceMinTip {
            get {
                return ResourceManager.GetString("FaceBalanceMinTip", resourceCulture);
            }
        }
        

        internal static string FailToGetMs {
            get {
                return ResourceManager.GetString("FailToGetMs", resourceCulture);
            }
        }
        

        internal static string FixRateMinTip {
            get {
                return ResourceManager.GetString("FixRateMinTip", resourceCulture);
            }
        }
        

        internal static string FixRatePeriodLimitTimeUnMatch {
            get {
                return ResourceManager.GetString("FixRatePeriodLimitTimeUnMatch", resourceCulture);
            }
        }
        

        internal static string FloatRatePeriodLimitTimeUnMatch {
            get {
                return ResourceManager.GetString("FloatRatePeriodLimitTimeUnMatch", resourceCulture);
            }
        }
        

        internal static string FullPriceZero {
            get {
                return ResourceManager.GetString("FullPriceZero", resourceCulture);
            }
        }
        

        internal static string GetBankFeeError {
            get {
                return ResourceManager.GetString("GetBankFeeError", resourceCulture);
            }
        }
        

        internal static string GetCanTradeAmountError {
            get {
                return ResourceManager.GetString("GetCanTradeAmountError", resourceCulture);
            }
        }
        

        internal static string GetExpireDateError {
            get {
                return ResourceManager.GetString("GetExpireDateError", resourceCulture);
            }
        }
        

        internal static string GetFeeFail {
            get {
                return ResourceManager.GetString("GetFeeFail", resourceCulture);
            }
        }
        

        internal static string GetFullPriceError {
            get {
                return ResourceManager.GetString("GetFullPriceError", resourceCulture);
            }
        }
        

        internal static string GetInsCanTradeAmountError {
            get {
                return ResourceManager.GetString("GetInsCanTradeAmountError", resourceCulture);
            }
        }
        

        internal static string GetInterestError {
            get {
                return ResourceManager.GetString("GetInterestError", resourceCulture);
            }
        }
        

        internal static string GetLastValueDate {
            get {
                return ResourceManager.GetString("GetLastValueDate", resourceCulture);
            }
        }
        

        internal static string GetMaxwellDurationError {
            get {
                return ResourceManager.GetString("GetMaxwellDurationError", resourceCulture);
            }
        }
        

        internal static string GetPayDateError {
            get {
                return ResourceManager.GetString("GetPayDateError", resourceCulture);
            }
        }
        

        internal static string GetTradeDayError {
            get {
                return ResourceManager.GetString("GetTradeDayError", resourceCulture);
            }
        }
        

        internal static string GetYieldError {
            get {
                return ResourceManager.GetString("GetYieldError", resourceCulture);
            }
        }
        

        internal static string HandMatchError {
            get {
                return ResourceManager.GetString("HandMatchError", resourceCulture);
            }
        }
        

        internal static string InsertLinkManError {
            get {
                return ResourceManager.GetString("InsertLinkManError", resourceCulture);
            }
        }
        

        internal static string InsIsNotConfirmStatus {
            get {
                return ResourceManager.GetString("InsIsNotConfirmStatus", resourceCulture);
            }
        }
        

        internal static string InsOrderError {
            get {
                return ResourceManager.GetString("InsOrderError", resourceCulture);
            }
        }
        

        internal static string InsStatusUpdateError {
            get {
                return ResourceManager.GetString("InsStatusUpdateError", resourceCulture);
            }
        }
        

        internal static string IrsCashFlowReCalcError {
            get {
                return ResourceManager.GetString("IrsCashFlowReCalcError", resourceCulture);
            }
        }
        

        internal static string IrsDealConfirmError {
            get {
                return ResourceManager.GetString("IrsDealConfirmError", resourceCulture);
            }
        }
        

        internal static string IrsRateConfirmError {
            get {
                return ResourceManager.GetString("IrsRateConfirmError", resourceCulture);
            }
        }
        

        internal static string IrsRateRollBackError {
            get {
                return ResourceManager.GetString("IrsRateRollBackError", resourceCulture);
            }
        }
        

        internal static string IrsTemplateNotFound {
            get {
                return ResourceManager.GetString("IrsTemplateNotFound", resourceCulture);
            }
        }
        

        internal static string JustCanChooseOne {
            get {
                return ResourceManager.GetString("JustCanChooseOne", resourceCulture);
            }
        }
        

        internal static string LessThanRepoBalance {
            get {
                return ResourceManager.GetString("LessThanRepoBalance", resourceCulture);
            }
        }
        

        internal static string LinkmanErrorMessage {
            get {
                return ResourceManager.GetString("LinkmanErrorMessage", resourceCulture);
            }
        }
        

        internal static string ModifyLinkManError {
            get {
                return ResourceManager.GetString("ModifyLinkManError", resourceCulture);
            }
        }
        

        internal static string ModifyTradeRivalFail {
            get {
                return ResourceManager.GetString("ModifyTradeRivalFail", resourceCulture);
            }
        }
        

        internal static string MoreThanRepoBalance {
            get {
                return ResourceManager.GetString("MoreThanRepoBalance", resourceCulture);
            }
        }
        

        internal static string NetPriceZeroTip {
            get {
                return ResourceManager.GetString("NetPriceZeroTip", resourceCulture);
            }
        }
        

        internal static string NoLinkMan {
            get {
                return ResourceManager.GetString("NoLinkMan", resourceCulture);
            }
        }
        

        internal static string NotAddAnyPledgeStock {
            get {
                return ResourceManager.GetString("NotAddAnyPledgeStock", resourceCulture);
            }
        }
        

        internal static string NotionalPrincipalBalanceRule {
            get {
                return ResourceManager.GetString("NotionalPrincipalBalanceRule", resourceCulture);
            }
        }
        

        internal static string NullReturn {
            get {
                return ResourceManager.GetString("NullReturn", resourceCulture);
            }
        }
        

        internal static string PriceZeroTip {
            get {
                return ResourceManager.GetString("PriceZeroTip", resourceCulture);
            }
        }
        

        internal static string PrimaryConfirmError {
            get {
                return ResourceManager.GetString("PrimaryConfirmError", resourceCulture);
            }
        }
        

        internal static string PrincipalBalanceMinTip {
            get {
                return ResourceManager.GetString("PrincipalBalanceMinTip", resourceCulture);
            }
        }
        

        internal static string PrintDealRtf {
            get {
                return ResourceManager.GetString("PrintDealRtf", resourceCulture);
            }
        }
        

        internal static string RateRecordCannotRate {
            get {
                return ResourceManager.GetString("RateRecordCannotRate", resourceCulture);
            }
        }
        

        internal static string RateRecordCannotRollBack {
            get {
                return ResourceManager.GetString("RateRecordCannotRollBack", resourceCulture);
            }
        }
        

        internal static string RecordCannotRecall {
            get {
                return ResourceManager.GetString("RecordCannotRecall", resourceCulture);
            }
        }
        

        internal static string RecordCannotSetCompleted {
            get {
                return ResourceManager.GetString("RecordCannotSetCompleted", resourceCulture);
            }
        }
        

        internal static string RepoBalanceCheckError {
            get {
                return ResourceManager.GetString("RepoBalanceCheckError", resourceCulture);
            }
        }
        

        internal static string RepoBalanceIsInt {
            get {
                return ResourceManager.GetString("RepoBalanceIsInt", resourceCulture);
            }
        }
        

        internal static string RepoConfirmError {
            get {
                return ResourceManager.GetString("RepoConfirmError", resourceCulture);
            }
        }
        

        internal static string RepoExisted {
            get {
                return ResourceManager.GetString("RepoExisted", resourceCulture);
            }
        }
        

        internal static string RepoStockBalanceMoreZero {
            get {
                return ResourceManager.GetString("RepoStockBalanceMoreZero", resourceCulture);
            }
        }
        

        internal static string ResetRateLimitTimeUnMatch {
            get {
                return ResourceManager.GetString("ResetRateLimitTimeUnMatch", resourceCulture);
            }
        }
        

        internal static string ReverseRecordCannotExecute {
            get {
                return ResourceManager.GetString("ReverseRecordCannotExecute", resourceCulture);
            }
        }
        

        internal static string ReverseRecordCannotRollBack {
            get {
                return ResourceManager.GetString("ReverseRecordCannotRollBack", resourceCulture);
            }
        }
        

        internal static string ReverseRecordCannotSubmit {
            get {
                return ResourceManager.GetString("ReverseRecordCannotSubmit", resourceCulture);
            }
        }
        

        internal static string RollBackMatchError {
            get {
                return ResourceManager.GetString("RollBackMatchError", resourceCulture);
            }
        }
        

        internal static string SaveDealConfirmError {
            get {
                return ResourceManager.GetString("SaveDealConfirmError", resourceCulture);
            }
        }
        

        internal static string SaveInsOptionError {
            get {
                return ResourceManager.GetString("SaveInsOptionError", resourceCulture);
            }
        }
        

        internal static string SaveTemplateFail {
            get {
                return ResourceManager.GetString("SaveTemplateFail", resourceCulture);
            }
        }
        

        internal static string ServiceErroInfo {
            get {
                return ResourceManager.GetString("ServiceErroInfo", resourceCulture);
            }
        }


        internal static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        

        internal static string TestRisk {
            get {
                return ResourceManager.GetString("TestRisk", resourceCulture);
            }
        }
        

        internal static string TestRiskFail {
            get {
                return ResourceManager.GetString("TestRiskFail", resourceCulture);
            }
        }
        

        internal static string TestRiskSuccess {
            get {
                return ResourceManager.GetString("TestRiskSuccess", resourceCulture);
            }
        }
        

        internal static string TipAssetX {
            get {
                return ResourceManager.GetString("TipAssetX", resourceCulture);
            }
        }
        

        internal static string TipCombiX {
            get {
                return ResourceManager.GetString("TipCombiX", resourceCulture);
            }
        }
        

        internal static string TipDealNo {
            get {
                return ResourceManager.GetString("TipDealNo", resourceCulture);
            }
        }
        

        internal static string TipEntDirectionXX {
            get {
                return ResourceManager.GetString("TipEntDirectionXX", resourceCulture);
            }
        }
        

        internal static string TipExpireDateXX {
            get {
                return ResourceManager.GetString("TipExpireDateXX", resourceCulture);
            }
        }
        

        internal static string TipFaceBalanceXX {
            get {
                return ResourceManager.GetString("TipFaceBalanceXX", resourceCulture);
            }
        }
        

        internal static string TipFirstCalcDateXX {
            get {
                return ResourceManager.GetString("TipFirstCalcDateXX", resourceCulture);
            }
        }
        

        internal static string TipFixRateXX {
            get {
                return ResourceManager.GetString("TipFixRateXX", resourceCulture);
            }
        }
        

        internal static string TipFloatRateXX {
            get {
                return ResourceManager.GetString("TipFloatRateXX", resourceCulture);
            }
        }
        

        internal static string TipFundXX {
            get {
                return ResourceManager.GetString("TipFundXX", resourceCulture);
            }
        }
        

        internal static string TipHgBalanceXX {
            get {
                return ResourceManager.GetString("TipHgBalanceXX", resourceCulture);
            }
        }
        

        internal static string TipHgDaysXX {
            get {
                return ResourceManager.GetString("TipHgDaysXX", resourceCulture);
            }
        }
        

        internal static string TipHgRateXX {
            get {
                return ResourceManager.GetString("TipHgRateXX", resourceCulture);
            }
        }
        

        internal static string TipInsId {
            get {
                return ResourceManager.GetString("TipInsId", resourceCulture);
            }
        }
        

        internal static string TipInsNetPriceXX {
            get {
                return ResourceManager.GetString("TipInsNetPriceXX", resourceCulture);
            }
        }
        

        internal static string TipIrsRateDiffXX {
            get {
                return ResourceManager.GetString("TipIrsRateDiffXX", resourceCulture);
            }
        }
        

        internal static string TipNetPriceXX {
            get {
                return ResourceManager.GetString("TipNetPriceXX", resourceCulture);
            }
        }
        

        internal static string TipNotionalPrincipalBalanceXX {
            get {
                return ResourceManager.GetString("TipNotionalPrincipalBalanceXX", resourceCulture);
            }
        }
        

        internal static string TipSettleBalanceXX {
            get {
                return ResourceManager.GetString("TipSettleBalanceXX", resourceCulture);
            }
        }
        

        internal static string TipStockCodeXX {
            get {
                return ResourceManager.GetString("TipStockCodeXX", resourceCulture);
            }
        }
        

        internal static string TipStockNameXX {
            get {
                return ResourceManager.GetString("TipStockNameXX", resourceCulture);
            }
        }
        

        internal static string TraderErrorMessage {
            get {
                return ResourceManager.GetString("TraderErrorMessage", resourceCulture);
            }
        }
        

        internal static string TradeRivalErrorMessage {
            get {
                return ResourceManager.GetString("TradeRivalErrorMessage", resourceCulture);
            }
        }
        

        internal static string UpToInsPrice {
            get {
                return ResourceManager.GetString("UpToInsPrice", resourceCulture);
            }
        }
        

        internal static string YieldNeedMoreZero {
            get {
                return ResourceManager.GetString("YieldNeedMoreZero", resourceCulture);
            }
        }
        

        internal static string 万元 {
            get {
                return ResourceManager.GetString("万元", resourceCulture);
            }
        }
        

        internal static string 下达 {
            get {
                return ResourceManager.GetString("下达", resourceCulture);
            }
        }
        

        internal static string 元 {
            get {
                return ResourceManager.GetString("元", resourceCulture);
            }
        }
        

        internal static string 兑息 {
            get {
                return ResourceManager.GetString("兑息", resourceCulture);
            }
        }
        

        internal static string 兑息回溯 {
            get {
                return ResourceManager.GetString("兑息回溯", resourceCulture);
            }
        }
        

        internal static string 兑息确认 {
            get {
                return ResourceManager.GetString("兑息确认", resourceCulture);
            }
        }
        

        internal static string 兑息记录 {
            get {
                return ResourceManager.GetString("兑息记录", resourceCulture);
            }
        }
        

        internal static string 净价 {
            get {
                return ResourceManager.GetString("净价", resourceCulture);
            }
        }
        

        internal static string 利率互换在途记录 {
            get {
                return ResourceManager.GetString("利率互换在途记录", resourceCulture);
            }
        }
        

        internal static string 券面总额 {
            get {
                return ResourceManager.GetString("券面总额", resourceCulture);
            }
        }
        

        internal static string 匹配 {
            get {
                return ResourceManager.GetString("匹配", resourceCulture);
            }
        }
        

        internal static string 回溯 {
            get {
                return ResourceManager.GetString("回溯", resourceCulture);
            }
        }
        

        internal static string 回溯匹配 {
            get {
                return ResourceManager.GetString("回溯匹配", resourceCulture);
            }
        }
        

        internal static string 回购利率 {
            get {
                return ResourceManager.GetString("回购利率", resourceCulture);
            }
        }
        

        internal static string 回购金额 {
            get {
                return ResourceManager.GetString("回购金额", resourceCulture);
            }
        }
        

        internal static string 失败 {
            get {
                return ResourceManager.GetString("失败", resourceCulture);
            }
        }
        

        internal static string 委托方向 {
            get {
                return ResourceManager.GetString("委托方向", resourceCulture);
            }
        }
        

        internal static string 成交 {
            get {
                return ResourceManager.GetString("成交", resourceCulture);
            }
        }
        

        internal static string 成交确认 {
            get {
                return ResourceManager.GetString("成交确认", resourceCulture);
            }
        }
        

        internal static string 成交记录 {
            get {
                return ResourceManager.GetString("成交记录", resourceCulture);
            }
        }
        

        internal static string 成功 {
            get {
                return ResourceManager.GetString("成功", resourceCulture);
            }
        }
        

        internal static string 手工匹配 {
            get {
                return ResourceManager.GetString("手工匹配", resourceCulture);
            }
        }
        

        internal static string 执行 {
            get {
                return ResourceManager.GetString("执行", resourceCulture);
            }
        }
        

        internal static string 指令 {
            get {
                return ResourceManager.GetString("指令", resourceCulture);
            }
        }
        

        internal static string 指令下达确认 {
            get {
                return ResourceManager.GetString("指令下达确认", resourceCulture);
            }
        }
        

        internal static string 提交 {
            get {
                return ResourceManager.GetString("提交", resourceCulture);
            }
        }
        

        internal static string 条 {
            get {
                return ResourceManager.GetString("条", resourceCulture);
            }
        }
        

        internal static string 现金流重算 {
            get {
                return ResourceManager.GetString("现金流重算", resourceCulture);
            }
        }
        

        internal static string 确认兑息 {
            get {
                return ResourceManager.GetString("确认兑息", resourceCulture);
            }
        }
        

        internal static string 确认回溯 {
            get {
                return ResourceManager.GetString("确认回溯", resourceCulture);
            }
        }
        

        internal static string 确认执行 {
            get {
                return ResourceManager.GetString("确认执行", resourceCulture);
            }
        }
        

        internal static string 确认提交 {
            get {
                return ResourceManager.GetString("确认提交", resourceCulture);
            }
        }
        

        internal static string 确认重算 {
            get {
                return ResourceManager.GetString("确认重算", resourceCulture);
            }
        }
        

        internal static string 重算 {
            get {
                return ResourceManager.GetString("重算", resourceCulture);
            }
        }
            internal static string AvailableMessage {
            get {
                return ResourceManager.GetString("AvailableMessage", resourceCulture);
            }
        }

        internal static string BondCodeT0AmountLackXXTip {
            get {
                return ResourceManager.GetString("BondCodeT0AmountLackXXTip", resourceCulture);
            }
        }

        internal static string BondRepoStockAmountEnableLackTip {
            get {
                return ResourceManager.GetString("BondRepoStockAmountEnableLackTip", resourceCulture);
            }
        }

        internal static string CancellationFailed {
            get {
                return ResourceManager.GetString("CancellationFailed", resourceCulture);
            }
        }

        internal static string CancellationSuccessed {
            get {
                return ResourceManager.GetString("CancellationSuccessed", resourceCulture);
            }
        }

        internal static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }

        internal static string FirstLoadValue {
            get {
                return ResourceManager.GetString("FirstLoadValue", resourceCulture);
            }
        }

        internal static string FundEmptyErrorTip {
            get {
                return ResourceManager.GetString("FundEmptyErrorTip", resourceCulture);
            }
        }

        internal static string InsAmountMoreThanZero {
            get {
                return ResourceManager.GetString("InsAmountMoreThanZero", resourceCulture);
            }
        }

        internal static string InsStatusCD {
            get {
                return ResourceManager.GetString("InsStatusCD", resourceCulture);
            }
        }

        internal static string InsStatusPTCD {
            get {
                return ResourceManager.GetString("InsStatusPTCD", resourceCulture);
            }
        }

        internal static string InsStatusYCX {
            get {
                return ResourceManager.GetString("InsStatusYCX", resourceCulture);
            }
        }

        internal static string InsStatusYZZ {
            get {
                return ResourceManager.GetString("InsStatusYZZ", resourceCulture);
            }
        }

        internal static string InsTradeStatus_CXJJXX {
            get {
                return ResourceManager.GetString("InsTradeStatus_CXJJXX", resourceCulture);
            }
        }

        internal static string IrsTemplateDelOK {
            get {
                return ResourceManager.GetString("IrsTemplateDelOK", resourceCulture);
            }
        }

        internal static string IrsTemplateSaveOK {
            get {
                return ResourceManager.GetString("IrsTemplateSaveOK", resourceCulture);
            }
        }

        internal static string IsEmptyTip {
            get {
                return ResourceManager.GetString("IsEmptyTip", resourceCulture);
            }
        }

        internal static string MessageCannotCheckName {
            get {
                return ResourceManager.GetString("MessageCannotCheckName", resourceCulture);
            }
        }

        internal static string MessageCheckSuccess {
            get {
                return ResourceManager.GetString("MessageCheckSuccess", resourceCulture);
            }
        }

        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }

        internal static string NotAllowOutInsBuy {
            get {
                return ResourceManager.GetString("NotAllowOutInsBuy", resourceCulture);
            }
        }

        internal static string NotAllowOutInsSell {
            get {
                return ResourceManager.GetString("NotAllowOutInsSell", resourceCulture);
            }
        }

        internal static string NotChosen {
            get {
                return ResourceManager.GetString("NotChosen", resourceCulture);
            }
        }

        internal static string NumericNull {
            get {
                return ResourceManager.GetString("NumericNull", resourceCulture);
            }
        }

        internal static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }

        internal static string OrderRiskFailTip {
            get {
                return ResourceManager.GetString("OrderRiskFailTip", resourceCulture);
            }
        }

        internal static string PackCashAvailableEnoughTipsFormat {
            get {
                return ResourceManager.GetString("PackCashAvailableEnoughTipsFormat", resourceCulture);
            }
        }

        internal static string PerAnnum {
            get {
                return ResourceManager.GetString("PerAnnum", resourceCulture);
            }
        }

        internal static string PerMonth {
            get {
                return ResourceManager.GetString("PerMonth", resourceCulture);
            }
        }

        internal static string PerQuarter {
            get {
                return ResourceManager.GetString("PerQuarter", resourceCulture);
            }
        }

        internal static string PerSemiAnnum {
            get {
                return ResourceManager.GetString("PerSemiAnnum", resourceCulture);
            }
        }

        internal static string RMBWanYuan {
            get {
                return ResourceManager.GetString("RMBWanYuan", resourceCulture);
            }
        }

        internal static string ReverseBondRepoCanCashAmountEnableLackTip {
            get {
                return ResourceManager.GetString("ReverseBondRepoCanCashAmountEnableLackTip", resourceCulture);
            }
        }

        internal static string RiskSuccess {
            get {
                return ResourceManager.GetString("RiskSuccess", resourceCulture);
            }
        }

        internal static string RollBackFailed {
            get {
                return ResourceManager.GetString("RollBackFailed", resourceCulture);
            }
        }

        internal static string RollBackSuccessed {
            get {
                return ResourceManager.GetString("RollBackSuccessed", resourceCulture);
            }
        }

        internal static string RollBacking {
            get {
                return ResourceManager.GetString("RollBacking", resourceCulture);
            }
        }

        internal static string RollbackStatus0 {
            get {
                return ResourceManager.GetString("RollbackStatus0", resourceCulture);
            }
        }

        internal static string RollbackStatus1 {
            get {
                return ResourceManager.GetString("RollbackStatus1", resourceCulture);
            }
        }

        internal static string SavePrintRtf_XmlName {
            get {
                return ResourceManager.GetString("SavePrintRtf_XmlName", resourceCulture);
            }
        }

        internal static string SubmitFailed {
            get {
                return ResourceManager.GetString("SubmitFailed", resourceCulture);
            }
        }

        internal static string SubmitSuccessed {
            get {
                return ResourceManager.GetString("SubmitSuccessed", resourceCulture);
            }
        }

        internal static string Submitted {
            get {
                return ResourceManager.GetString("Submitted", resourceCulture);
            }
        }

        internal static string TextAppRejected {
            get {
                return ResourceManager.GetString("TextAppRejected", resourceCulture);
            }
        }

        internal static string TextFixed {
            get {
                return ResourceManager.GetString("TextFixed", resourceCulture);
            }
        }

        internal static string TextWaitForPush {
            get {
                return ResourceManager.GetString("TextWaitForPush", resourceCulture);
            }
        }

        internal static string TextWaitingApprove {
            get {
                return ResourceManager.GetString("TextWaitingApprove", resourceCulture);
            }
        }

        internal static string Tian {
            get {
                return ResourceManager.GetString("Tian", resourceCulture);
            }
        }

        internal static string TipInsBalanceStringXX {
            get {
                return ResourceManager.GetString("TipInsBalanceStringXX", resourceCulture);
            }
        }

        internal static string TradeRecall {
            get {
                return ResourceManager.GetString("TradeRecall", resourceCulture);
            }
        }

        internal static string TraderivalEmptyErrorTip {
            get {
                return ResourceManager.GetString("TraderivalEmptyErrorTip", resourceCulture);
            }
        }

        internal static string UseCapital {
            get {
                return ResourceManager.GetString("UseCapital", resourceCulture);
            }
        }

        internal static string UseStockAmount {
            get {
                return ResourceManager.GetString("UseStockAmount", resourceCulture);
            }
        }

        internal static string WaitForContra {
            get {
                return ResourceManager.GetString("WaitForContra", resourceCulture);
            }
        }

        internal static string WanYuan {
            get {
                return ResourceManager.GetString("WanYuan", resourceCulture);
            }
        }

        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }

        internal static string YuanYi {
            get {
                return ResourceManager.GetString("YuanYi", resourceCulture);
            }
        }

        internal static string Yuans {
            get {
                return ResourceManager.GetString("Yuans", resourceCulture);
            }
        }

        internal static string ZhangUnit {
            get {
                return ResourceManager.GetString("ZhangUnit", resourceCulture);
            }
        }

        internal static string 优先 {
            get {
                return ResourceManager.GetString("优先", resourceCulture);
            }
        }

        internal static string 半很每金额 {
            get {
                return ResourceManager.GetString("半很每金额", resourceCulture);
            }
        }

        internal static string 半每金额 {
            get {
                return ResourceManager.GetString("半每金额", resourceCulture);
            }
        }

        internal static string 可回溯 {
            get {
                return ResourceManager.GetString("可回溯", resourceCulture);
            }
        }

        internal static string 回溯处理结果 {
            get {
                return ResourceManager.GetString("回溯处理结果", resourceCulture);
            }
        }

        internal static string 完成 {
            get {
                return ResourceManager.GetString("完成", resourceCulture);
            }
        }

        internal static string 已回溯 {
            get {
                return ResourceManager.GetString("已回溯", resourceCulture);
            }
        }

        internal static string 强制下达 {
            get {
                return ResourceManager.GetString("强制下达", resourceCulture);
            }
        }

        internal static string 操作 {
            get {
                return ResourceManager.GetString("操作", resourceCulture);
            }
        }

        internal static string 普通 {
            get {
                return ResourceManager.GetString("普通", resourceCulture);
            }
        }

        internal static string 普通下达 {
            get {
                return ResourceManager.GetString("普通下达", resourceCulture);
            }
        }

        internal static string 生效 {
            get {
                return ResourceManager.GetString("生效", resourceCulture);
            }
        }

        internal static string 订单 {
            get {
                return ResourceManager.GetString("订单", resourceCulture);
            }
        }

        internal static string 超级优先 {
            get {
                return ResourceManager.GetString("超级优先", resourceCulture);
            }
        }

        internal static string 超级优先2 {
            get {
                return ResourceManager.GetString("超级优先2", resourceCulture);
            }
        }

        internal static string 风控检查 {
            get {
                return ResourceManager.GetString("风控检查", resourceCulture);
            }
        }
    }
}
