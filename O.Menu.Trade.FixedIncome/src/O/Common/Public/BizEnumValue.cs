namespace O.Common.Public
{
    /// <summary>The captions of the business enumerations.</summary>
    public static class BizEnumValue
    {
        /// <summary>The caption of an order property (the enumeration member's own name).</summary>
        public static string GetBizEnumValueCaption(ENTRUST_PROP value)
        {
            return value.ToString();
        }
    }
}
