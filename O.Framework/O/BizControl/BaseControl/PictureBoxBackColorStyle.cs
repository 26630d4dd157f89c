/*
 * Names picture box backgrounds. OPictureBox changes BackColor only for Backcolor_FFDB7E,
 * Transparent and 无背景.
 */
namespace O.BizControl.BaseControl
{
    /// <summary>The background of an OPictureBox.</summary>
    public enum PictureBoxBackColorStyle
    {
        None,
        PureColor,
        Backcolor_FFDB7E,
        Transparent,
        White,
        Title,
        Order,
        BackGray,
        ControlBackColor,
        无背景
    }
}
