/*
 * Names the line kinds of a separator label; Middle, written first, is the default value 0.
 */
namespace O.BizControl.BaseControl
{
    /// <summary>The line of an OLabelSeparatorLine.</summary>
    public enum LineType
    {
        Middle,
        SarrowLine,
        双线,
        Dash,
        DashLine,
        Dashed,
        Dotted,
        LineMidAndJustVLine,
        MidLine,
        None,
        Solid,
        短横,
        直线
    }
}
