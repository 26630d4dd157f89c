namespace O.BizControl.BaseControl
{
    /// <summary>The background of an OPictureBox.</summary>
    public enum PictureBoxBackColorStyle
    {
        Transparent,
        White,
        Title,
        Order
    }
}
