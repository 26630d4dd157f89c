namespace O.BizCommon.Cache
{
    /// <summary>Numbers of the data dictionaries, by the side that keeps them.</summary>
    public static class DictGlobal
    {
        /// <summary>Dictionaries kept by the client.</summary>
        public static class ClientId
        {
            public const int 委托方向 = 610403;
        }
    }
}
