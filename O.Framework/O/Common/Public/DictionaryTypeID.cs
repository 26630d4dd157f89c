namespace O.Common.Public
{
    /// <summary>Data dictionaries by name, the value being the dictionary's number.</summary>
    public enum DictionaryTypeID
    {
        /// <summary>委托方向 (entrust direction).</summary>
        e14 = 610403
    }
}
