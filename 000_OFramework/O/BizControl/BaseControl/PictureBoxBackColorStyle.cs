namespace O.BizControl.BaseControl
{
    /// <summary>The background of an OPictureBox.</summary>
    public enum PictureBoxBackColorStyle
    {
        BackGray,
        ControlBackColor,
        Transparent,
        无背景
    }
}
