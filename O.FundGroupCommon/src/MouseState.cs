/*
 * Lists three pointer states, Normal, Hover and Down, numbered 0 to 2.
 */
namespace O.FundGroupCommon
{
    public enum MouseState
    {
        Normal, Hover, Down
    }
}
