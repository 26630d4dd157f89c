namespace O.BizCommon
{
    /// <summary>The numbers of the dictionaries (Dictionary cache) of deal columns.</summary>
    public static class DictionaryTypeDefine
    {
        public const int EntrustDirection = 610403;
        public const int ClearSpeed = 710052;
        public const int SettleType = 470023;
        public const int RealDealWay = 810053;
    }
}
