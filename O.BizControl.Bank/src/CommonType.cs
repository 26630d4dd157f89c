using System.Collections.Generic;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 类型定义
    /// </summary>
    public class CommType
    {
        #region "业务类型定义"
        /// <summary>
        /// 交易市场类型
        /// </summary>
        public const string CNS_BOND_STOCKTYPE = "3, 4, 6, 12, 16, 17, 25, 36, 65, 74, 101, 102, 104, 105, 106";
        /// <summary>
        /// 业务管理品种类型
        /// </summary>
        public const string CNS_PRIMARY_STOCKTYPE = "3, 4, 6, 12, 16, 25, 36, 65, 74, 101, 102, 104, 105, 106";
        #endregion

        #region "变量类定义"
        /// <summary>
        /// 交易市场类型
        /// </summary>
        public static List<int> CNS_PRIMARY_STOCKTYPELIST = new List<int>()
        { 3, 4, 6, 12, 16, 25, 36, 65, 74, 101, 102, 104, 105, 106 };

        #endregion

        #region "控件公用常量定义"

        /// <summary>
        /// These are numeric format masks. For example, 20240101 formats as 2024/01/01, and 93000
        /// formats as 09:30:00.
        /// </summary>
        public const string CNS_DATE_FORMAT_斜杠 = @"0000/00/00";
        public const string CNS_TIME_FORMAT_冒号 = @"00:00:00";
        /// <summary>
        /// 控件属性大类
        /// </summary>
        public const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";
        /// <summary>
        /// 产品净值
        /// </summary>
        public const string CNS_FUND_NETVALUE = "产品净值";
        /// <summary>
        /// 单元净值
        /// </summary>
        public const string CNS_ASSET_NETVALUE = "单元净值";
        /// <summary>
        /// 可用金额
        /// </summary>
        public const string CNS_ENABLE_MONEY = "可用金额";
        /// <summary>
        /// 期初现金余额
        /// </summary>
        public const string CNS_BEGIN_CASH = "期初现金余额";
        /// <summary>
        /// 当前现金余额
        /// </summary>
        public const string CNS_CURRENT_CASH = "当前现金余额";
        /// <summary>
        /// 债券资产
        /// </summary>
        public const string CNS_BOND_ASSET = "债券资产";
        /// <summary>
        /// 融资回购资产
        /// </summary>
        public const string CNS_RZHG_ASSET = "融资回购资产";
        /// <summary>
        /// 融券回购资产
        /// </summary>
        public const string CNS_RQHG_ASSET = "融券回购资产";
        /// <summary>
        /// 其它资产
        /// </summary>
        public const string CNS_OTHER_ASSET = "其它资产";

        #endregion

    }

    /// <summary>
    /// 下限回购品种代码
    /// </summary>
    public class IrsLimitType
    {
        /// <summary>
        /// 7天
        /// </summary>
        public const string CNS_7D = "7D";

        /// <summary>
        /// 1个月
        /// </summary>
        public const string CNS_1M = "1M";

        /// <summary>
        /// 2个月
        /// </summary>
        public const string CNS_2M = "2M";

        /// <summary>
        /// 3个月
        /// </summary>
        public const string CNS_3M = "3M";

        /// <summary>
        /// 6个月
        /// </summary>
        public const string CNS_6M = "6M";

        /// <summary>
        /// 9个月
        /// </summary>
        public const string CNS_9M = "9M";

        /// <summary>
        /// 1年
        /// </summary>
        public const string CNS_1Y = "1Y";

        /// <summary>
        /// 2年
        /// </summary>
        public const string CNS_2Y = "2Y";

        /// <summary>
        /// 3年
        /// </summary>
        public const string CNS_3Y = "3Y";

        /// <summary>
        /// 4年
        /// </summary>
        public const string CNS_4Y = "4Y";

        /// <summary>
        /// 5年
        /// </summary>
        public const string CNS_5Y = "5Y";

        /// <summary>
        /// 6年
        /// </summary>
        public const string CNS_6Y = "6Y";

        /// <summary>
        /// 7年
        /// </summary>
        public const string CNS_7Y = "7Y";

        /// <summary>
        /// 8年
        /// </summary>
        public const string CNS_8Y = "8Y";

        /// <summary>
        /// 9年
        /// </summary>
        public const string CNS_9Y = "9Y";

        /// <summary>
        /// 10年
        /// </summary>
        public const string CNS_10Y = "10Y";

        /// <summary>
        /// 20年
        /// </summary>
        public const string CNS_20Y = "20Y";
    }
}
