namespace O.BizControl.BaseControl
{
    /// <summary>The skin a control draws itself in.</summary>
    public enum SkinType
    {
        Default
    }
}
