namespace O.BizCommon.Cache
{
    /// <summary>The numbers of the dictionaries (Dictionary cache) of fields.</summary>
    public enum FieldsMetaData
    {
        BondAppraiseLevel = 610302
    }
}
