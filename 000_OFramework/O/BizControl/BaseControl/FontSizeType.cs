namespace O.BizControl.BaseControl
{
    /// <summary>The size of an input control's font.</summary>
    public enum FontSizeType
    {
        Big,
        Normal
    }
}
