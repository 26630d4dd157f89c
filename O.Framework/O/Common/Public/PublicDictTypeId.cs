namespace O.Common.Public
{
    /// <summary>Numbers of the public dictionaries (Dictionary cache) that columns translate through.</summary>
    public static class PublicDictTypeId
    {
        /// <summary>The inter-bank entrust directions.</summary>
        public const int BankOutrightRepoClientDirection = 610403;
    }
}
