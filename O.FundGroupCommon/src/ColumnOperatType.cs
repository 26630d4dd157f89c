/*
 * Lists column operations, each pinned to an explicit integer from None (0) to New (11).
 */
namespace O.FundGroupCommon
{
    public enum ColumnOperatType
    {
        None = 0,
        Custom = 1,
        Copy = 2,
        Edit = 3,
        Delete = 4,
        Up = 5,
        Down = 6,
        Top = 7,
        Bottom = 8,
        Add = 9,
        Less = 10,
        New=11
    }
}
