namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public class OperateType
    {
        /// <summary>
        /// 新增
        /// </summary>
        public const int CNS_1_新增 = 1;

        /// <summary>
        /// 修改
        /// </summary>
        public const int CNS_2_修改 = 2;

        /// <summary>
        /// 删除
        /// </summary>
        public const int CNS_3_删除 = 3;
    }
}
