namespace O.BizControl.BaseControl
{
    /// <summary>The text colour of an OLabel.</summary>
    public enum LblForeColorEnum
    {
        Default,
        RedHighLightTxt
    }
}
