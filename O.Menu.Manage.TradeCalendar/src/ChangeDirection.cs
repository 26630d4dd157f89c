namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// 余额变动方向
    /// </summary>
    public class ChangeDirection
    {
        /// <summary>
        /// 增加
        /// </summary>
        public const int CNS_1_增加 = 1;

        /// <summary>
        /// 减少
        /// </summary>
        public const int CNS_2_减少 = 2;
    }
}
