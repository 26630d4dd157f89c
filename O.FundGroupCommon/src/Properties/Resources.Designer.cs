namespace O.FundGroupCommon.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("O.FundGroupCommon.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                resourceCulture = value;
            }
        }
        internal static string AdviseCancelConfirm
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3056), resourceCulture);
            }
        }
        internal static string AdviseRefreshFail
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3098), resourceCulture);
            }
        }
        internal static string CancelEntrustErr
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3136), resourceCulture);
            }
        }
        internal static string CancelEntrustFailed
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3172), resourceCulture);
            }
        }
        internal static string CancelEntrustSuccess
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3214), resourceCulture);
            }
        }
        internal static string ErrorOpenWhiteStockList
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3258), resourceCulture);
            }
        }
        internal static string NotAllowAdviseCancel
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3308), resourceCulture);
            }
        }
        internal static string NotExistCancelEntrust
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3352), resourceCulture);
            }
        }
        internal static string NotExistConditionCancelEntrust
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3398), resourceCulture);
            }
        }
        internal static string NotSupportCancelEntrust
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3462), resourceCulture);
            }
        }
        internal static string ShowConfirm
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3512), resourceCulture);
            }
        }
        internal static string ShowError
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3538), resourceCulture);
            }
        }
        internal static string ShowSuccess
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3560), resourceCulture);
            }
        }
        internal static string ShowTips
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3586), resourceCulture);
            }
        }
        internal static string ShowWarning
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3606), resourceCulture);
            }
        }
        internal static string TextDefaultNewGroupName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3632), resourceCulture);
            }
        }
        internal static string TextDefaultNewSelfStockName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3682), resourceCulture);
            }
        }
        internal static string TipDeleteGroup
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3740), resourceCulture);
            }
        }
        internal static string TipDeleteSelfStock
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3770), resourceCulture);
            }
        }
        internal static string TipNameEmpty
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3810), resourceCulture);
            }
        }
        internal static string TipEmptyNameSelfStock
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3838), resourceCulture);
            }
        }
        internal static string TipExistedName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3884), resourceCulture);
            }
        }
        internal static string TipExistedNameSelfStock
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3916), resourceCulture);
            }
        }
        internal static string TipGroupAllOperate
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(3966), resourceCulture);
            }
        }
        internal static string TipMaxGroupCount
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4006), resourceCulture);
            }
        }
        internal static string TipMaxGroupCountSelfStock
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4042), resourceCulture);
            }
        }
        internal static string TipMinGroupCountSelfStock
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4096), resourceCulture);
            }
        }
        internal static string TipNoAddAnyData
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4150), resourceCulture);
            }
        }
        internal static string TipNoOperateGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4184), resourceCulture);
            }
        }
        internal static string TipPleaseInputStockCode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4220), resourceCulture);
            }
        }
        internal static string TipStockCodeExisted
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4270), resourceCulture);
            }
        }
        public static string NotChoiceDate
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4312), resourceCulture);
            }
        }
        internal static string NotAllowActive
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4342), resourceCulture);
            }
        }
        internal static string StrategyActiveSuccess
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4374), resourceCulture);
            }
        }
        internal static string StrategyCancelConfirm
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4420), resourceCulture);
            }
        }
        internal static string StrategyCancelSuccess
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4466), resourceCulture);
            }
        }
        internal static string StrategyPauseSuccess
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4512), resourceCulture);
            }
        }
        internal static string NotAllowCancel
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4556), resourceCulture);
            }
        }
        internal static string NotAllowPause
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(EncryptedStrings.Get(4588), resourceCulture);
            }
        }
        internal static string AsyncCalService
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("AsyncCalService", resourceCulture);
            }
        }
        internal static string TipConfirmSave
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("TipConfirmSave", resourceCulture);
            }
        }
        internal static string TipDefaultGroupName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("TipDefaultGroupName", resourceCulture);
            }
        }
        internal static string TipNullOperatorSave
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("TipNullOperatorSave", resourceCulture);
            }
        }
        internal static string TipPrivateGroupTypeComCanNotPublic
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("TipPrivateGroupTypeComCanNotPublic", resourceCulture);
            }
        }
        internal static string TipPrivateGroupTypeCononNotPublic
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("TipPrivateGroupTypeCononNotPublic", resourceCulture);
            }
        }
    }
}
