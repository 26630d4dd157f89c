namespace O.Common
{
    /// <summary>The client's fixed display words (the texts the risk monitor compares and shows).</summary>
    public static class Language
    {
        public const string 是 = "是";
        public const string 否 = "否";
        public const string 无 = "无";
        public const string 启用 = "启用";
        public const string 停用 = "停用";
        public const string 异常 = "异常";
        public const string 强平确认 = "强平确认";
        public const string 强平超时 = "强平超时";
        public const string 强平监控 = "强平监控";
        public const string 强平自动止损 = "强平自动止损";
        public const string 强平市价下单 = "强平市价下单";
    }
}
