// The strongly typed access to Resources.resx (in the form the resource designer writes it).
namespace O.Menu.Trade.FixedIncome.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("O.Menu.Trade.FixedIncome.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AsyncReloadCacheFail
        {
            get { return ResourceManager.GetString("AsyncReloadCacheFail", resourceCulture); }
        }

        internal static string BackFaile
        {
            get { return ResourceManager.GetString("BackFaile", resourceCulture); }
        }

        internal static string BackSuccess
        {
            get { return ResourceManager.GetString("BackSuccess", resourceCulture); }
        }

        internal static string BiuldTradingParamsFail
        {
            get { return ResourceManager.GetString("BiuldTradingParamsFail", resourceCulture); }
        }

        internal static string CannotConfirmWithCanceled
        {
            get { return ResourceManager.GetString("CannotConfirmWithCanceled", resourceCulture); }
        }

        internal static string CannotConfirmWithDealed
        {
            get { return ResourceManager.GetString("CannotConfirmWithDealed", resourceCulture); }
        }

        internal static string CommonRuleToBondToStockWarn
        {
            get { return ResourceManager.GetString("CommonRuleToBondToStockWarn", resourceCulture); }
        }

        internal static string ConfirmOrder
        {
            get { return ResourceManager.GetString("ConfirmOrder", resourceCulture); }
        }

        internal static string ConfirmOrderFail
        {
            get { return ResourceManager.GetString("ConfirmOrderFail", resourceCulture); }
        }

        internal static string ConfirmTips
        {
            get { return ResourceManager.GetString("ConfirmTips", resourceCulture); }
        }

        internal static string DealNumCannotBeZero
        {
            get { return ResourceManager.GetString("DealNumCannotBeZero", resourceCulture); }
        }

        internal static string DealSum
        {
            get { return ResourceManager.GetString("DealSum", resourceCulture); }
        }

        internal static string EngagedNoCannotBeNull
        {
            get { return ResourceManager.GetString("EngagedNoCannotBeNull", resourceCulture); }
        }

        internal static string EntrustAmountUpRemainAmount
        {
            get { return ResourceManager.GetString("EntrustAmountUpRemainAmount", resourceCulture); }
        }

        internal static string EntrustCount
        {
            get { return ResourceManager.GetString("EntrustCount", resourceCulture); }
        }

        internal static string EntrustCountTip
        {
            get { return ResourceManager.GetString("EntrustCountTip", resourceCulture); }
        }

        internal static string EntrustDirectionCannotBeNull
        {
            get { return ResourceManager.GetString("EntrustDirectionCannotBeNull", resourceCulture); }
        }

        internal static string EntrustTiltle
        {
            get { return ResourceManager.GetString("EntrustTiltle", resourceCulture); }
        }

        internal static string ErrorAdvanceOrder
        {
            get { return ResourceManager.GetString("ErrorAdvanceOrder", resourceCulture); }
        }

        internal static string ErrorAllDealPanelInit
        {
            get { return ResourceManager.GetString("ErrorAllDealPanelInit", resourceCulture); }
        }

        internal static string ErrorUpdateInsNewFlag
        {
            get { return ResourceManager.GetString("ErrorUpdateInsNewFlag", resourceCulture); }
        }

        internal static string FT_FIXED_TRADE_TG
        {
            get { return ResourceManager.GetString("FT_FIXED_TRADE_TG", resourceCulture); }
        }

        internal static string FixedTrade
        {
            get { return ResourceManager.GetString("FixedTrade", resourceCulture); }
        }

        internal static string ForceTrade
        {
            get { return ResourceManager.GetString("ForceTrade", resourceCulture); }
        }

        internal static string FormatPrompt
        {
            get { return ResourceManager.GetString("FormatPrompt", resourceCulture); }
        }

        internal static string GetTradeDayError
        {
            get { return ResourceManager.GetString("GetTradeDayError", resourceCulture); }
        }

        internal static string GetYieldFail
        {
            get { return ResourceManager.GetString("GetYieldFail", resourceCulture); }
        }

        internal static string JustCanChooseOne
        {
            get { return ResourceManager.GetString("JustCanChooseOne", resourceCulture); }
        }

        internal static string JustCanChooseOne_1
        {
            get { return ResourceManager.GetString("JustCanChooseOne_1", resourceCulture); }
        }

        internal static string JustChoseOneList
        {
            get { return ResourceManager.GetString("JustChoseOneList", resourceCulture); }
        }

        internal static string LoadInsGridDataFailed
        {
            get { return ResourceManager.GetString("LoadInsGridDataFailed", resourceCulture); }
        }

        internal static string MessageBoxError
        {
            get { return ResourceManager.GetString("MessageBoxError", resourceCulture); }
        }

        internal static string NoSupportBack
        {
            get { return ResourceManager.GetString("NoSupportBack", resourceCulture); }
        }

        internal static string NullReturn
        {
            get { return ResourceManager.GetString("NullReturn", resourceCulture); }
        }

        internal static string OnBackInf
        {
            get { return ResourceManager.GetString("OnBackInf", resourceCulture); }
        }

        internal static string OpponentCannotBeNull
        {
            get { return ResourceManager.GetString("OpponentCannotBeNull", resourceCulture); }
        }

        internal static string OrderConfirmation
        {
            get { return ResourceManager.GetString("OrderConfirmation", resourceCulture); }
        }

        internal static string PleaseRefreshAndTryAgain
        {
            get { return ResourceManager.GetString("PleaseRefreshAndTryAgain", resourceCulture); }
        }

        internal static string PriceCannotBeZero
        {
            get { return ResourceManager.GetString("PriceCannotBeZero", resourceCulture); }
        }

        internal static string PriceCannotDownInsPrice
        {
            get { return ResourceManager.GetString("PriceCannotDownInsPrice", resourceCulture); }
        }

        internal static string PriceCannotUpInsPrice
        {
            get { return ResourceManager.GetString("PriceCannotUpInsPrice", resourceCulture); }
        }

        internal static string PrintDealRtf
        {
            get { return ResourceManager.GetString("PrintDealRtf", resourceCulture); }
        }

        internal static string RivalSeatCanntBeNull
        {
            get { return ResourceManager.GetString("RivalSeatCanntBeNull", resourceCulture); }
        }

        internal static string SaveFixedConfigFail
        {
            get { return ResourceManager.GetString("SaveFixedConfigFail", resourceCulture); }
        }

        internal static string SaveTemplateFail
        {
            get { return ResourceManager.GetString("SaveTemplateFail", resourceCulture); }
        }

        internal static string SendFail
        {
            get { return ResourceManager.GetString("SendFail", resourceCulture); }
        }

        internal static string SendSucess
        {
            get { return ResourceManager.GetString("SendSucess", resourceCulture); }
        }

        internal static string StockCodeCannotBeNull
        {
            get { return ResourceManager.GetString("StockCodeCannotBeNull", resourceCulture); }
        }

        internal static string String_0元
        {
            get { return ResourceManager.GetString("String_0元", resourceCulture); }
        }

        internal static string String_0张
        {
            get { return ResourceManager.GetString("String_0张", resourceCulture); }
        }

        internal static string String_可用金额
        {
            get { return ResourceManager.GetString("String_可用金额", resourceCulture); }
        }

        internal static string TipFairAmountInput
        {
            get { return ResourceManager.GetString("TipFairAmountInput", resourceCulture); }
        }

        internal static string TipOrderSpotCheckSend
        {
            get { return ResourceManager.GetString("TipOrderSpotCheckSend", resourceCulture); }
        }

        internal static string Transmit
        {
            get { return ResourceManager.GetString("Transmit", resourceCulture); }
        }

        internal static string YieldOrNetPrice
        {
            get { return ResourceManager.GetString("YieldOrNetPrice", resourceCulture); }
        }

        internal static string Yuan
        {
            get { return ResourceManager.GetString("Yuan", resourceCulture); }
        }
    }
}
