using O.FundGroupCommon;

namespace O.Client
{
    public static partial class Screens
    {
        /// <summary>The fund-group screen's menu id in its operation logs (the start's menu has no ids).</summary>
        private const int FundGroupMenuId = 0;

        /// <summary>
        /// 010's fund-group dialog (投资组管理), which no menu in the tree hosts: every group type
        /// (GroupType.ALL_VALUE) shows all the operator's groups with the account-set filter hidden.
        /// </summary>
        static partial void AddFundGroup(MainForm main)
        {
            main.AddScreen("管理", "投资组管理", () => new FundGroupSetDialog(FundGroupMenuId, "投资组管理", GroupType.ALL_VALUE));
        }
    }
}
