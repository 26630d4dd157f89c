// Stand-in for HSUCF's RadioStyle: the place of a button within a row of joined buttons.
namespace HSUCF.Controls
{
    public enum RadioStyle
    {
        None,
        Left,
        Middle,
        Right,
        /// <summary>A button standing alone, joined to none.</summary>
        NoRadio,
        /// <summary>A button rounded on all sides.</summary>
        All
    }
}
