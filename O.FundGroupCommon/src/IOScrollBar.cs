/*
 * Declares a read-only OScrollInfo property for scroll bars to expose.
 */
namespace O.FundGroupCommon
{
    public interface IOScrollBar
    {
        OScrollInfo ScrollInfo { get;}
    }
}
