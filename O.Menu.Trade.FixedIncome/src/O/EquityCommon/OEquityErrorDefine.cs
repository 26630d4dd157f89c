namespace O.EquityCommon
{
    /// <summary>The equity screens' error texts.</summary>
    public static class OEquityErrorDefine
    {
        public const string REPO_INSTIPE_ERROR21 = "新的到期结算日须晚于原到期结算日";
    }
}
