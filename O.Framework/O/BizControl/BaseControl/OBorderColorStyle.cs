/*
 * Names the colours a separating line can take. None, written first, is the value 0 an unset field
 * holds, and the rest number on in order.
 */
namespace O.BizControl.BaseControl
{
    /// <summary>The colour of a separating line.</summary>
    public enum OBorderColorStyle
    {
        None,
        Line,
        /// <summary>A light line.</summary>
        Light,
        ThemeColor_HL,
        边框颜色Ⅲ,
        Main,
        Gray_Main,
        Separator,
        Dark,
        Level1,
        BorderLine,
        Separate,
        White,
        hsColor3,
        色2,
        TopBottomStationLabelMenuBorderColorStyle,
        TradeWaBorderColorStyle
    }
}
