namespace O.Menu.Manage.RiskQuery.Properties
{
    /// <summary>The texts of Resources.resx, by name.</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("O.Menu.Manage.RiskQuery.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string CancelEntrustFail
        {
            get { return ResourceManager.GetString("CancelEntrustFail", resourceCulture); }
        }

        internal static string CancelEntrustWithNoRtn
        {
            get { return ResourceManager.GetString("CancelEntrustWithNoRtn", resourceCulture); }
        }

        internal static string CancelResult
        {
            get { return ResourceManager.GetString("CancelResult", resourceCulture); }
        }

        internal static string CancelSuccess
        {
            get { return ResourceManager.GetString("CancelSuccess", resourceCulture); }
        }

        internal static string ChangeStatus
        {
            get { return ResourceManager.GetString("ChangeStatus", resourceCulture); }
        }

        internal static string ConfirmCancel1
        {
            get { return ResourceManager.GetString("ConfirmCancel1", resourceCulture); }
        }

        internal static string ConfirmCancel2
        {
            get { return ResourceManager.GetString("ConfirmCancel2", resourceCulture); }
        }

        internal static string ConfirmCancel3
        {
            get { return ResourceManager.GetString("ConfirmCancel3", resourceCulture); }
        }

        internal static string ConfirmCancelEntrust
        {
            get { return ResourceManager.GetString("ConfirmCancelEntrust", resourceCulture); }
        }

        internal static string ConfirmModify
        {
            get { return ResourceManager.GetString("ConfirmModify", resourceCulture); }
        }

        internal static string Fail
        {
            get { return ResourceManager.GetString("Fail", resourceCulture); }
        }

        internal static string ForceClear
        {
            get { return ResourceManager.GetString("ForceClear", resourceCulture); }
        }

        internal static string ForceClearCommon
        {
            get { return ResourceManager.GetString("ForceClearCommon", resourceCulture); }
        }

        internal static string FutureEntrustError
        {
            get { return ResourceManager.GetString("FutureEntrustError", resourceCulture); }
        }

        internal static string FutureEntrutsWithNoReturns
        {
            get { return ResourceManager.GetString("FutureEntrutsWithNoReturns", resourceCulture); }
        }

        internal static string FutureModifyFail
        {
            get { return ResourceManager.GetString("FutureModifyFail", resourceCulture); }
        }

        internal static string GetEntrustPriceFail
        {
            get { return ResourceManager.GetString("GetEntrustPriceFail", resourceCulture); }
        }

        internal static string GetQuotationFail1
        {
            get { return ResourceManager.GetString("GetQuotationFail1", resourceCulture); }
        }

        internal static string GetQuotationsFail
        {
            get { return ResourceManager.GetString("GetQuotationsFail", resourceCulture); }
        }

        internal static string ModifyFail
        {
            get { return ResourceManager.GetString("ModifyFail", resourceCulture); }
        }

        internal static string ModifyResult
        {
            get { return ResourceManager.GetString("ModifyResult", resourceCulture); }
        }

        internal static string NEEQEntrustError
        {
            get { return ResourceManager.GetString("NEEQEntrustError", resourceCulture); }
        }

        internal static string NEEQEntrutsWithNoReturns
        {
            get { return ResourceManager.GetString("NEEQEntrutsWithNoReturns", resourceCulture); }
        }

        internal static string NEEQModifyFail
        {
            get { return ResourceManager.GetString("NEEQModifyFail", resourceCulture); }
        }

        internal static string NoEntrustCanCancel
        {
            get { return ResourceManager.GetString("NoEntrustCanCancel", resourceCulture); }
        }

        internal static string NoEntrustToCancel
        {
            get { return ResourceManager.GetString("NoEntrustToCancel", resourceCulture); }
        }

        internal static string NoPending
        {
            get { return ResourceManager.GetString("NoPending", resourceCulture); }
        }

        internal static string NoReturn
        {
            get { return ResourceManager.GetString("NoReturn", resourceCulture); }
        }

        internal static string NotSupportedMarket
        {
            get { return ResourceManager.GetString("NotSupportedMarket", resourceCulture); }
        }

        internal static string NotSupportedPriceType
        {
            get { return ResourceManager.GetString("NotSupportedPriceType", resourceCulture); }
        }

        internal static string NullReturn
        {
            get { return ResourceManager.GetString("NullReturn", resourceCulture); }
        }

        internal static string OpenStartMessage
        {
            get { return ResourceManager.GetString("OpenStartMessage", resourceCulture); }
        }

        internal static string OpenStopMessage
        {
            get { return ResourceManager.GetString("OpenStopMessage", resourceCulture); }
        }

        internal static string OptionEntrustError
        {
            get { return ResourceManager.GetString("OptionEntrustError", resourceCulture); }
        }

        internal static string OptionEntrutsWithNoReturns
        {
            get { return ResourceManager.GetString("OptionEntrutsWithNoReturns", resourceCulture); }
        }

        internal static string OptionModifyFail
        {
            get { return ResourceManager.GetString("OptionModifyFail", resourceCulture); }
        }

        internal static string PleaseChoseOneEntrust
        {
            get { return ResourceManager.GetString("PleaseChoseOneEntrust", resourceCulture); }
        }

        internal static string SpotEntrustError
        {
            get { return ResourceManager.GetString("SpotEntrustError", resourceCulture); }
        }

        internal static string SpotEntrutsWithNoReturns
        {
            get { return ResourceManager.GetString("SpotEntrutsWithNoReturns", resourceCulture); }
        }

        internal static string SpotModifyFail
        {
            get { return ResourceManager.GetString("SpotModifyFail", resourceCulture); }
        }

        internal static string StartCancel
        {
            get { return ResourceManager.GetString("StartCancel", resourceCulture); }
        }

        internal static string StartMessage
        {
            get { return ResourceManager.GetString("StartMessage", resourceCulture); }
        }

        internal static string StopMessage
        {
            get { return ResourceManager.GetString("StopMessage", resourceCulture); }
        }

        internal static string TradeUnClosed
        {
            get { return ResourceManager.GetString("TradeUnClosed", resourceCulture); }
        }
    }
}
