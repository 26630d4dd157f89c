/*
 * Lists group operation names as consecutive integers from DO_NO (0) to DO_ORDER_MODIFY (5).
 */
namespace O.FundGroupCommon
{
    /// <summary>
    /// 操作名称
    /// </summary>
    public enum GroupOperateName
    {
        DO_NO = 0,
        DO_NEW = 1,
        DO_MODIFY = 2,
        DO_DELETE = 3,
        DO_COPY = 4,
        DO_ORDER_MODIFY = 5
    }
}
