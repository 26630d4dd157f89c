namespace O.BizControl.BaseControl
{
    /// <summary>The text colour of an OLabel.</summary>
    public enum LblForeColorEnum
    {
        Default,
        /// <summary>The mark of a field that must be filled (red).</summary>
        label_m_m
    }
}
