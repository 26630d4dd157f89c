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
    }
}
