using System.ComponentModel;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 投资组类型: ALL is every fund-group type code (FundGroupType) in the order the save path
    /// compares with; ALL_VALUE is the screen's group type that shows every group; CommType is the
    /// type code a new group takes: 1, CNS_沪深投资组 (委托管理-沪深), the first of ALL; the kinds
    /// below are the group kinds that IsMaxGroupCount counts.
    /// </summary>
    public static class GroupType
    {
        public const string ALL = FundGroupTypeString.ALLNew;

        public const string ALL_VALUE = "3";

        public const int CommType = 1;
        public const GroupKind DiarygpType = GroupKind.DiarygpType;
        public const GroupKind MonitorgpType = GroupKind.MonitorgpType;
        public const GroupKind ExecutegpType = GroupKind.ExecutegpType;
        public const GroupKind RiskPreInfogpType = GroupKind.RiskPreInfogpType;
        public const GroupKind DayMarketStasticgpType = GroupKind.DayMarketStasticgpType;
        public const GroupKind DayTradeStasticgpType = GroupKind.DayTradeStasticgpType;
        public const GroupKind LimitMontiorgpType = GroupKind.LimitMontiorgpType;
        public const GroupKind NetValueShareGroupType = GroupKind.NetValueShareGroupType;
        public const GroupKind AccountMatchGroupType = GroupKind.AccountMatchGroupType;
        public const GroupKind TradeImportDataGroupType = GroupKind.TradeImportDataGroupType;
    }

    /// <summary>The group kinds (组类别).</summary>
    public enum GroupKind
    {
        [Description("日监控组")] DiarygpType = 0,
        [Description("分析组")] MonitorgpType = 1,
        [Description("执行组")] ExecutegpType = 2,
        [Description("风险预警组")] RiskPreInfogpType = 3,
        [Description("市场数据日跑组")] DayMarketStasticgpType = 4,
        [Description("交易数据日跑组")] DayTradeStasticgpType = 5,
        [Description("额度控制组")] LimitMontiorgpType = 6,
        [Description("清算确认组")] NetValueShareGroupType = 7,
        [Description("对账目标组")] AccountMatchGroupType = 8,
        [Description("交易导入数据组")] TradeImportDataGroupType = 9
    }
}
