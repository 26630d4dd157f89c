namespace O.Common.Public
{
    /// <summary>The titles of failures shown to the trader, by the client's error codes.</summary>
    public static class ErrorCode
    {
        public const string COM002_UNDISCERNED_ERROR = "未识别的错误";
        public const string EQU548_Menu_Trade_Bonus_Save = "保存交易设置失败";
    }
}
