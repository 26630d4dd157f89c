/*
 * Plain data holders with settable properties and no behaviour of their own. PackageInsActiveItem
 * starts with an empty ParamList, so callers can add key/value entries without first creating the
 * list.
 */
using System.Collections.Generic;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// A single key/value pair stored in PackageInsActiveItem.ParamList.
    /// </summary>
    public class PackageInsActiveItemParam
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
    public class PackageInsActiveItem
    {
        /// <summary>
        /// This gives every new item an empty list rather than null, although the public setter can
        /// still replace it.
        /// </summary>
        public PackageInsActiveItem()
        {
            ParamList = new List<PackageInsActiveItemParam>();
        }

        public int FundId { get; set; }
        public string FundName { get; set; }
        public string ExeName { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string BrokerName { get; set; }
        public string SoftName { get; set; }
        public string TargetFundName { get; set; }
        public string TargetAssetName { get; set; }
        public string TargetCombiName { get; set; }
        public List<PackageInsActiveItemParam> ParamList { get; set; }

    }

    /// <summary>
    /// One row of fill amount, identified by date, fund, combi, Ins and InsStock ids, report code
    /// and entrust direction.
    /// </summary>
    public class InsFillAmountItem
    {
        public int BizDate { get; set; }
        public int FundId { get; set; }
        public int CombiId { get; set; }
        public int InsId { get; set; }
        public int InsStockId { get; set; }
        public string ReportCode { get; set; }
        public int EntrustDirectId { get; set; }
        public double InsFillAmount { get; set; }
    }
}
