/*
 * Holds one order row for a confirmation grid as plain auto-properties, with no logic apart from
 * the fixed ConfirmResult. The attributes carry display metadata: Browsable(false) and
 * DisplayName, from System.ComponentModel, mark hidden members and give each one its Chinese
 * header text. The grid-control attributes attach column widths, fonts, skin colours, number
 * formats, and dictionary or cache-table lookups. Integer ids such as MarketNo, FundId, AssetId
 * and CombiId are stored raw, and each CellTranslate attribute pairs one of them with a
 * cache-table interface and a name column. The price format attribute names the Scale property
 * only by the string "Scale", which the compiler does not check, so that string must be kept in
 * step with the property's name.
 */
using System;
using O.Common.Public;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using O.BizCommon.H5Service;
using O.Common.LogicServiceEQ;
using O.Common.Skin;
using DevExpress.Utils;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 委托确认数据模型
    /// </summary>
    public class EntrustConfirm : IEntrustModel,IConfirmModel
    {
        #region "交易entry"

        /// <summary>
        /// 委托序号
        /// </summary>
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("委托序号")]
        public int EntrustSerialNo { get; set; }

        /// <summary>
        /// 委托状态
        /// </summary>
        [Browsable(false)]
        [CellDictionary(CoreDictionaryDataItem.EntrustStatus)]
        [ColumnWidth(75)]
        [DisplayName("委托状态")]
        public char EntrustStatus { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        [ColumnWidth(75)]
        [DisplayName("证券代码")]
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListRequiredText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        [ColumnFont(true)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListSubText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        public string StockName { get; set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [ColumnWidth(75)]
        [CellDictionary(CoreDictionaryDataItem.EntrustBS)]
        [DisplayName("委托方向")]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 委托价格
        /// </summary>
        [DisplayName("委托价格")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnWidth(75)]
        [CellMoneyDisplayStyle(MoneyShowStyle.AbbreviationDegree, "Scale")]
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListTodayDataText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        public double EntrustPrice { get; set; }

        #region "委托数据"
        /// <summary>
        /// 委托数量
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Standard, "{0:N0}",RoundMode.没有舍入)]
        [DisplayName("委托数量")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListFutureDataText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        [ColumnWidth(75)]
        public double EntrustAmount { get; set; }

        /// <summary>
        /// 挂单数量
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Standard, "{0:N0}",RoundMode.没有舍入)]
        [ColumnWidth(75)]
        [DisplayName("挂单数量")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListFutureDataText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        public double NotDealAmount { get; set; }

        /// <summary>
        /// 成交数量
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Standard, "{0:N0}",RoundMode.没有舍入)]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListFutureDataText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        [DisplayName("成交数量")]
        [ColumnWidth(75)]
        public double TotalDealAmount { get; set; }

        /// <summary>
        /// 撤单数量
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Standard, "{0:N0}",RoundMode.没有舍入)]
        [Browsable(false)]
        [DisplayName("撤单数量")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListFutureDataText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        [ColumnWidth(75)]
        public double CancelAmount { get; set; }

        /// <summary>
        /// 成交均价
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(false)]
        [ColumnFont(true)]
        [DisplayName("成交均价")]
        public double AveragePrice { get; set; }

        /// <summary>
        /// 价格类型
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("价格类型")]
        [CellDictionary(CoreDictionaryDataItem.PriceType)]
        public char PriceType { get; set; }

        /// <summary>
        /// 投资类型
        /// </summary>
        [ColumnWidth(75)]
        [Browsable(true)]
        [DisplayName("投资类型")]
        [CellDictionary(CoreDictionaryDataItem.InvestType)]
        public char InvestType { get; set; }

        /// <summary>
        /// 业务分类
        /// </summary>
        [DisplayName("业务分类")]
        [ColumnWidth(75)]
        [Browsable(true)]
        public string CmborderType { get; set; }
        /// <summary>
        /// 委托时间
        /// </summary>
        [ColumnFont(true)]
        [DisplayName("委托时间")]
        [Browsable(false)]
        [ColumnWidth(75)]
        public int EntrustTime { get; set; }

        /// <summary>
        /// 委托批号
        /// </summary>
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("委托批号")]
        [ColumnWidth(75)]
        public int BatchSerialNo { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        [Browsable(true)]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName")]
        [ColumnWidth(75)]
        [DisplayName("交易市场")]
        public int MarketNo { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [ColumnWidth(140)]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品名称")]
        public int FundId { get; set; }

        /// <summary>
        /// 单元名称
        /// </summary>
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnWidth(140)]
        [Browsable(true)]
        [DisplayName("单元名称")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetId { get; set; }

        /// <summary>
        /// 组合名称
        /// </summary>
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnWidth(140)]
        [DisplayName("组合名称")]
        [ColumnShowSupportComboFloor(true)]
        public int CombiId { get; set; }

        /// <summary>
        /// 成交进度
        /// </summary>
        [ColumnProgressBar(0,100)]
        [Browsable(false)]
        [ColumnFont(true)]
        [ColumnWidth(75)]
        [DisplayName("成交进度")]
        public double DealRatio { get; set; }

        /// <summary>
        /// 成交金额
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.FunctionListConvertibleBondsText, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
        [ColumnWidth(75)]
        [DisplayName("成交金额")]
        [Browsable(false)]
        [ColumnFont(true)]
        public double TotalDealBalance { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [ColumnWidth(150)]
        [DisplayName("备注")]
        [Browsable(false)]
        public string Remark { get; set; }

        #endregion

        #endregion

        #region "内部使用字段"

        /// <summary>
        /// 更新时间
        /// </summary>
        [Browsable(false)]
        [DisplayName("更新时间")]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 证券类型
        /// </summary>
        [Browsable(false)]
        [DisplayName("证券类型")]
        public CacheType CacheType{ get; set; }

        /// <summary>
        /// 执行情况
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult
        {
            // The getter reads no field and no other property, so it reports ConfirmType.可执行 for
            // every instance, whatever its status or amounts. Any caller that reads ConfirmResult,
            // whether on this class or through the IConfirmModel interface it implements, sees
            // every row built from this type as executable. Because the property is
            // Browsable(false), the value is also kept out of the set of visible members that the
            // grid would otherwise offer as a column.
            get
            {
                // The returned value is a constant. It does not vary with EntrustStatus,
                // NotDealAmount, CancelAmount or any other member. ConfirmStr and TipStr are
                // separate auto-properties with their own storage, so they can hold prompt or
                // tooltip text while the result read here stays 可执行.
                return ConfirmType.可执行;
            }
            // The setter has an empty body and no backing field, so any assigned value is dropped.
            // For example, if a caller sets ConfirmResult to a different ConfirmType member and
            // then reads it back, the getter still returns 可执行. The setter exists so that the
            // property has both accessors, but writing to it has no effect on this object's state.
            set
            {
            }
        }

        /// <summary>
        /// 提示文本
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr { get; set; }

        /// <summary>
        /// 气泡提示文本
        /// </summary>
        [Browsable(false)]
        public string TipStr{ get; set; }

        /// <summary>
        /// 价格精度
        /// </summary>
        [Browsable(false)]
        public int Scale { get; set; }

        #endregion
    }
}
