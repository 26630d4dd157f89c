namespace O.BizControl.GridControls
{
    /// <summary>The numbers of the dictionaries (Dictionary cache) of instruction columns.</summary>
    public enum TypeEnum
    {
        CurInsStatusDic = 310007,
        EntrustDirection = 610403
    }
}
