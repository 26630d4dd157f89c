/*
 * Holds one fund's asset figures as a grid row, with attributes that set each column's header,
 * width, visibility and colour. The fund name is looked up from the client cache by FundId each
 * time it is read, and the ratio column is computed from two stored amounts, so only the numeric
 * fields need to be filled in.
 */
using O.BizControl.GridControls;
using System.ComponentModel;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizCommon.Cache;
using O.Common.Skin;
using System;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 产品资产信息
    /// </summary>
    public class FundAssetInfoEntity
    {
        [ColumnWidth(200)]
        [Browsable(false)]
        [DisplayName("产品ID")]
        public int FundId { get; set; }

        [DisplayName("产品名称")]
        [ColumnWidth(200)]
        [Browsable(true)]
        public string FundName { get { return GContext.Get<IClientCacheReader>().Fund.GetPK(FundId, false).FundName; } }

        [DisplayName("净资产")]
        [Browsable(true)]
        [ColumnWidth(150)]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor)]
        public Double NetAsset { get; set; }

        [DisplayName("股票市值")]
        [Browsable(true)]
        [ColumnWidth(150)]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor)]
        public Double StockValue { get; set; }

        [DisplayName("股票市值/净资产(%)")]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor)]
        [ColumnWidth(150)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Volume, "{0:N2}")]
        [Browsable(true)]
        public Double Ratio
        {
            get
            {
                // Stock value as a percentage of net asset, so StockValue 30 and NetAsset 120 give
                // 25, shown as "25.00" by the N2 format. A net asset of zero or less yields 0
                // instead of dividing.
                return NetAsset > 0 ? StockValue / NetAsset * 100 : 0;
            }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor)]
        [ColumnWidth(150)]
        [Browsable(true)]
        [DisplayName("融资负债")]
        public Double Debt { get; set; }

        [DisplayName("总盈亏")]
        [Browsable(true)]
        [ColumnWidth(150)]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor)]
        public Double TotalProfit { get; set; }
    }
}
