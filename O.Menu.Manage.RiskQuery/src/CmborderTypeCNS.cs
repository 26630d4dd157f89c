/*
 * Holds the three char codes, '0' to '2', used for combination order types.
 */
namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 组合订单类型
    /// </summary>
    public class CmborderTypeCNS
    {
        public const char CNS_0_单腿 = '0';
        public const char CNS_1_套利 = '1';
        public const char CNS_2_互换 = '2';
    }
}
