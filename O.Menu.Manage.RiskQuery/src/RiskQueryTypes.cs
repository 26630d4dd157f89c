/*
 * Defines the shared types of a risk query module: small enums for trade mode, cache kind, price
 * choice and confirmation result, and interfaces that describe rows and screens without
 * implementing them. The order, deal, position and confirmation row interfaces expose properties
 * whose attributes give a grid each column's caption, width, colour, format and visibility.
 * Several attributes refer to another member by its name, most often the hidden int Scale, so
 * renaming a property can silently cut such a link. The other interfaces separate views from
 * presenters: presenters start work through void methods, and views declare the callbacks that
 * data or errors can be handed to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Skin;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// Two modes numbered 0 and 1; IForceClearQueryPanel.TradeMode reads and writes this type.
    /// </summary>
    public enum FutureTradeMode
    {
        期货单产品 = 0,
        期货多产品 = 1
    }

    /// <summary>
    /// Numbering starts at 1, so a field left at its default holds 0, which no member names.
    /// </summary>
    public enum PositionStockType
    {
        现货 = 1,
        期货 = 2
    }

    /// <summary>
    /// Defined values are 1 to 4 and 6 to 9; 0 and 5 are not named, so a cast such as (CacheType)5
    /// still compiles, but Enum.IsDefined returns false for it. Each of the three row interfaces
    /// carries a hidden CacheType property of this type.
    /// </summary>
    public enum CacheType
    {
        现货持仓 = 1,
        期货持仓 = 2,
        现货委托 = 3,
        期货委托 = 4,
        期货成交 = 6,
        现货成交 = 7,
        期权委托 = 8,
        期权成交 = 9
    }

    /// <summary>
    /// Numbered 1 and 2, so the default value 0 again names no member.
    /// </summary>
    public enum EntrustFormType
    {
        强平委托 = 1,
        投顾委托 = 2
    }

    /// <summary>
    /// Starts at 0, so a default-initialised field reads as SHSZ rather than as an unset value.
    /// </summary>
    public enum BondCacheType
    {
        SHSZ = 0,
        Fixincome = 1,
        Bank = 2
    }

    /// <summary>
    /// Two names share the value 0. A switch can use only one of them as a case label, because both
    /// would be duplicate cases. ToString on 0 may return either name, and Enum.Parse of either
    /// name yields 0. IConfirmModel.ConfirmResult stores this type.
    /// </summary>
    public enum ConfirmType
    {
        可执行 = 0,
        /// <summary>ConfirmDialog's name for an executable row.</summary>
        正常 = 可执行,
        触犯风控 = 1,
        不可执行 = 2
    }

    /// <summary>
    /// Numbered 0 to 2 with no gaps, so the default value is Instruct.
    /// </summary>
    public enum TriggerRuleSource
    {
        Instruct = 0,
        Entrust = 1,
        SelfDefine = 2
    }
    /// <summary>
    /// Runs from 1 to 5 and leaves 0 unnamed. The PriceType property of IEntrustModel is a char and
    /// does not use this enum, even though it has the same name.
    /// </summary>
    public enum PriceType
    {
        盘口价 = 1,
        涨跌停价 = 2,
        最新价 = 3,
        昨收价 = 4,
        指定价 = 5,
    }

    /// <summary>
    /// Read-only order row for a grid. Code that reads BrowsableAttribute treats a property with no
    /// such attribute as browsable, so ReportCode and EntrustDirection count as shown.
    /// Browsable(false) hides TotalDealBalance, MarketNo, UpdateTime, Remark, CacheType and Scale.
    /// </summary>
    public interface IEntrustModel
    {
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(75, -1, -1, true)]
        [DisplayName("委托序号")]
        int EntrustSerialNo
        {
            get;
        }
        /// <summary>
        /// EntrustStatus is declared as a char code with CellDictionary id 40102. PriceType follows
        /// the same pattern with 610088, and InvestType with 40351.
        /// </summary>
        [DisplayName("委托状态")]
        [CellDictionary(40102, new string[] { }, new string[] { })]
        [ColumnWidth(75, -1, -1, true)]
        [Browsable(true)]
        char EntrustStatus
        {
            get;
        }
        [DisplayName("证券代码")]
        [ColumnFont(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.LinkColor, 0, 0, 0)]
        string ReportCode
        {
            get;
        }
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.HighLightColor, 0, 0, 0)]
        [ColumnWidth(75, -1, -1, true)]
        string StockName
        {
            get;
        }
        [DisplayName("委托方向")]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        [ColumnWidth(75, -1, -1, true)]
        int EntrustDirection
        {
            get;
        }
        /// <summary>
        /// The string "Scale" in CellMoneyDisplayStyle names the Scale property at the end of this
        /// interface. EntrustPrice, AveragePrice and the hidden TotalDealBalance therefore take
        /// their display precision from each row's Scale, and renaming that property would break
        /// the link.
        /// </summary>
        [DisplayName("委托价格")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColor, 0, 0, 0)]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, "Scale")]
        [ColumnWidth(75, -1, -1, true)]
        double EntrustPrice
        {
            get;
        }
        /// <summary>
        /// The amount columns are doubles formatted with NumberDisplayFormat.Integer and "{0:N0}",
        /// which gives no decimal places and adds group separators; for example, 12345 becomes
        /// 12,345 under a comma-grouping culture.
        /// </summary>
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, 0, 0, 0)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", 0)]
        [DisplayName("委托数量")]
        [ColumnFont(true)]
        double EntrustAmount
        {
            get;
        }
        /// <summary>
        /// NotDealAmount, TotalDealAmount and CancelAmount are separate getters. Nothing here ties
        /// them to EntrustAmount, so any sum or relation between the four is left to the
        /// implementing class.
        /// </summary>
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, 0, 0, 0)]
        [DisplayName("挂单数量")]
        [ColumnWidth(75, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", 0)]
        [Browsable(true)]
        double NotDealAmount
        {
            get;
        }
        [Browsable(true)]
        [DisplayName("成交数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", 0)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, 0, 0, 0)]
        [ColumnFont(true)]
        double TotalDealAmount
        {
            get;
        }
        [ColumnWidth(75, -1, -1, true)]
        [DisplayName("撤单数量")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, 0, 0, 0)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", 0)]
        double CancelAmount
        {
            get;
        }
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, "Scale")]
        [DisplayName("成交均价")]
        [ColumnWidth(75, -1, -1, true)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColor, 0, 0, 0)]
        [ColumnFont(true)]
        double AveragePrice
        {
            get;
        }
        [DisplayName("价格类型")]
        [CellDictionary(610088, new string[] { }, new string[] { })]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        char PriceType
        {
            get;
        }
        [CellDictionary(40351, new string[] { }, new string[] { })]
        [ColumnWidth(75, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("投资类型")]
        char InvestType
        {
            get;
        }
        [ColumnWidth(75, -1, -1, true)]
        [DisplayName("业务分类")]
        [Browsable(true)]
        string CmborderType
        {
            get;
        }
        /// <summary>
        /// EntrustTime is an int passed through NumberDisplayFormat.DateTime, so the implementer
        /// supplies the time as a number. UpdateTime, by contrast, is a real DateTime and is
        /// hidden.
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTime, "{0:N2}", 0)]
        [DisplayName("委托时间")]
        int EntrustTime
        {
            get;
        }
        [ColumnFont(true)]
        [Browsable(false)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor, 0, 0, 0)]
        [DisplayName("成交金额")]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, "Scale")]
        double TotalDealBalance
        {
            get;
        }
        [ColumnFont(true)]
        [ColumnWidth(75, -1, -1, true)]
        [DisplayName("委托批号")]
        [Browsable(true)]
        int BatchSerialNo
        {
            get;
        }
        /// <summary>
        /// MarketNo is hidden here but keeps its translation through the MarketName member of
        /// IMarketCacheTable. IPositionModel shows the same column, and the MarketNo of IDealModel
        /// has no translation attribute at all.
        /// </summary>
        [Browsable(false)]
        [ColumnWidth(75, -1, -1, true)]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName", new string[] { }, new Type[] { })]
        [DisplayName("交易市场")]
        int MarketNo
        {
            get;
        }
        /// <summary>
        /// FundId, AssetId and CombiId are ints translated against the fund, asset and combi cache
        /// tables by the member names given. ColumnShowSupportComboFloor is true for CombiId and
        /// false for AssetId.
        /// </summary>
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        [Browsable(true)]
        [DisplayName("产品名称")]
        [ColumnWidth(90, -1, -1, true)]
        int FundId
        {
            get;
        }
        [ColumnWidth(130, -1, -1, true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        [Browsable(true)]
        [DisplayName("单元名称")]
        [ColumnShowSupportComboFloor(false)]
        int AssetId
        {
            get;
        }
        [DisplayName("组合名称")]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(130, -1, -1, true)]
        int CombiId
        {
            get;
        }
        [DisplayName("更新时间")]
        [Browsable(false)]
        DateTime UpdateTime
        {
            get;
        }
        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("备注")]
        [Browsable(false)]
        string Remark
        {
            get;
        }
        /// <summary>
        /// CacheType is hidden, so a row can carry its CacheType value without showing it as a
        /// column.
        /// </summary>
        [Browsable(false)]
        [DisplayName("证券类型")]
        CacheType CacheType
        {
            get;
        }
        /// <summary>
        /// Scale is not displayed itself, but the CellMoneyDisplayStyle attributes above look it up
        /// by name.
        /// </summary>
        [Browsable(false)]
        [DisplayName("精度")]
        int Scale
        {
            get;
        }
    }

    /// <summary>
    /// Read-only deal row built the same way as IEntrustModel: DealPrice and DealBalance take their
    /// precision from the Scale property at its end. It exposes EntrustSerialNo and a hidden
    /// BatchSerialNo, which IEntrustModel also has.
    /// </summary>
    public interface IDealModel
    {
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("成交序号")]
        int RealdealSerialNo
        {
            get;
        }
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.LinkColor, 0, 0, 0)]
        [DisplayName("证券代码")]
        [Browsable(true)]
        string ReportCode
        {
            get;
        }
        [ColumnColor(OSkinManager.ColorSetEnum.HighLightColor, 0, 0, 0)]
        [Browsable(true)]
        [ColumnWidth(140, -1, -1, true)]
        [DisplayName("证券名称")]
        string StockName
        {
            get;
        }
        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("委托方向")]
        [Browsable(true)]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        int EntrustDirection
        {
            get;
        }
        [Browsable(true)]
        [DisplayName("投资类型")]
        [CellDictionary(40351, new string[] { }, new string[] { })]
        char InvestType
        {
            get;
        }
        [ColumnFont(true)]
        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("成交价格")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColor, 0, 0, 0)]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, "Scale")]
        double DealPrice
        {
            get;
        }
        [ColumnWidth(100, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, 0, 0, 0)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", 0)]
        [DisplayName("成交数量")]
        [Browsable(true)]
        double DealAmount
        {
            get;
        }
        [Browsable(true)]
        [DisplayName("成交金额")]
        [ColumnWidth(140, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor, 0, 0, 0)]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, "Scale")]
        [ColumnFont(true)]
        double DealBalance
        {
            get;
        }
        [DisplayName("成交时间")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateTime, "{0:N2}", 0)]
        [Browsable(true)]
        int DealTime
        {
            get;
        }
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("委托序号")]
        int EntrustSerialNo
        {
            get;
        }
        [Browsable(false)]
        [DisplayName("委托批号")]
        int BatchSerialNo
        {
            get;
        }
        [DisplayName("市场")]
        [Browsable(false)]
        int MarketNo
        {
            get;
        }
        [DisplayName("产品名称")]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        [ColumnWidth(140, -1, -1, true)]
        [Browsable(true)]
        int FundId
        {
            get;
        }
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(140, -1, -1, true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        [DisplayName("组合名称")]
        [Browsable(true)]
        int CombiId
        {
            get;
        }
        [ColumnWidth(140, -1, -1, true)]
        [DisplayName("单元名称")]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        int AssetId
        {
            get;
        }
        /// <summary>
        /// TotalFee is hidden and, unlike the other money columns, has no CellMoneyDisplayStyle, so
        /// Scale does not govern how it is displayed.
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor, 0, 0, 0)]
        [DisplayName("总费用")]
        [Browsable(false)]
        [ColumnFont(true)]
        [ColumnWidth(140, -1, -1, true)]
        double TotalFee
        {
            get;
        }
        /// <summary>
        /// OperatorNo, InsId and TradeInterfaceType are hidden ints with no formatting or
        /// translation attributes.
        /// </summary>
        [DisplayName("操作员")]
        [Browsable(false)]
        int OperatorNo
        {
            get;
        }
        [ColumnFont(true)]
        [DisplayName("指令序号")]
        [Browsable(false)]
        int InsId
        {
            get;
        }
        [DisplayName("交易界面类型")]
        [Browsable(false)]
        int TradeInterfaceType
        {
            get;
        }
        [DisplayName("更新时间")]
        [Browsable(false)]
        DateTime UpdateTime
        {
            get;
        }
        [Browsable(false)]
        [DisplayName("证券类型")]
        CacheType CacheType
        {
            get;
        }
        [DisplayName("精度")]
        [Browsable(false)]
        int Scale
        {
            get;
        }
    }

    /// <summary>
    /// Unlike the other row interfaces, every property here has a setter, so a row can be updated
    /// in place after it is created. ConfirmStr is drawn with CellCustomImage, TipStr is plain
    /// text, and ConfirmResult is hidden. Nothing here forces the two strings to agree with
    /// ConfirmResult.
    /// </summary>
    public interface IConfirmModel
    {
        [CellCustomImage]
        [Browsable(true)]
        [DisplayName("提示")]
        [ColumnWidth(70, -1, -1, true)]
        string ConfirmStr
        {
            get;
            set;
        }
        [Browsable(false)]
        ConfirmType ConfirmResult
        {
            get;
            set;
        }
        [Browsable(true)]
        [DisplayName("提示信息")]
        string TipStr
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Read-only position row. ReportCode and InvestType have no Browsable attribute, so they count
    /// as shown, and StockInfo exposes the hidden IStockCache behind the row.
    /// </summary>
    public interface IPositionModel
    {
        [ColumnColor(OSkinManager.ColorSetEnum.LinkColor, 0, 0, 0)]
        [DisplayName("证券代码")]
        [ColumnFont(true)]
        [ColumnWidth(100, -1, -1, true)]
        string ReportCode
        {
            get;
        }
        [DisplayName("证券名称")]
        [ColumnWidth(100, -1, -1, true)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.HighLightColor, 0, 0, 0)]
        string StockName
        {
            get;
        }
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("投资类型")]
        [CellDictionary(40351, new string[] { }, new string[] { })]
        char InvestType
        {
            get;
        }
        /// <summary>
        /// PositionType and Suspend are strings rather than dictionary codes. Suspend is drawn with
        /// CellCustomImage.
        /// </summary>
        [DisplayName("多空标志")]
        [ColumnWidth(80, -1, -1, true)]
        string PositionType
        {
            get;
        }
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, 0, 0, 0)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", 0)]
        [ColumnFont(true)]
        [ColumnWidth(100, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("当前数量")]
        double HoldAmount
        {
            get;
        }
        [DisplayName("可平数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Integer, "{0:N0}", 0)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColor, 0, 0, 0)]
        double CanCloseAmount
        {
            get;
        }
        /// <summary>
        /// ContractValue pairs double.MinValue with "-" through CellNullValue, so an implementation
        /// reports a missing value as double.MinValue rather than 0; a real 0 still displays as a
        /// number. It passes a fixed precision of 2 instead of the "Scale" property name used
        /// elsewhere.
        /// </summary>
        [ColumnFont(true)]
        [Browsable(true)]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, 2)]
        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("持仓市值")]
        [ColumnColor(OSkinManager.ColorSetEnum.MoneyColor, 0, 0, 0)]
        [CellNullValue(double.MinValue, "-")]
        double ContractValue
        {
            get;
        }
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        [CellCustomImage]
        [DisplayName("停牌标志")]
        string Suspend
        {
            get;
        }
        [DisplayName("交易市场")]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName", new string[] { }, new Type[] { })]
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        int MarketNo
        {
            get;
        }
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("产品名称")]
        int FundId
        {
            get;
        }
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        [DisplayName("单元名称")]
        [ColumnWidth(140, -1, -1, true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        int AssetId
        {
            get;
        }
        [Browsable(true)]
        [ColumnWidth(200, -1, -1, true)]
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合名称")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        int CombiId
        {
            get;
        }
        [DisplayName("资产类别")]
        [Browsable(false)]
        string AssetType
        {
            get;
        }
        [DisplayName("更新时间")]
        [Browsable(false)]
        DateTime UpdateTime
        {
            get;
        }
        [DisplayName("持仓证券类型")]
        [Browsable(false)]
        CacheType CacheType
        {
            get;
        }
        [DisplayName("证券信息")]
        [Browsable(false)]
        IStockCache StockInfo
        {
            get;
        }
        [Browsable(false)]
        [DisplayName("精度")]
        int Scale
        {
            get;
        }
    }

    /// <summary>
    /// ShowCustomInfo&lt;T&gt; on IForceClearQueryPanel constrains T to this interface, so every
    /// item in a list passed there carries a settable ErrorNo and ErrorInfo.
    /// </summary>
    public interface IResultForm
    {
        int ErrorNo
        {
            get;
            set;
        }
        string ErrorInfo
        {
            get;
            set;
        }
    }

    /// <summary>
    /// View contract driven by other code. The interface fixes no call order among LoadBegin,
    /// LoadData, LoadEnd and RefreshViewNow, so that order lives with the callers. NeedRefreshView
    /// is read-write, so the callers and the implementer must agree on who sets it and who clears
    /// it.
    /// </summary>
    public interface IForceClearQueryPanel
    {
        FutureTradeMode TradeMode
        {
            get;
            set;
        }
        void LoadBegin();
        void LoadEnd();
        void LoadData();
        void RefreshViewNow();
        /// <summary>
        /// Takes the result items and five strings whose use is up to the implementer; shortCut is
        /// false when omitted. Like ShowConfirmInfo and ConfirmRisk, it returns a bool for the
        /// caller to branch on.
        /// </summary>
        bool ShowCustomInfo<T>(List<T> info, string tips, string active, string nuon, string unit, bool shortCut = false) where T : IResultForm;
        void ShowErrorInfo(string errorInfo);
        bool ShowConfirmInfo(string confirmInfo);
        void Exception(Exception exception);
        bool NeedRefreshView
        {
            get;
            set;
        }
        /// <summary>
        /// Takes the warning rows and a separate count. Nothing here requires iEntrustCount to
        /// equal entitys.Length, or requires either to be non-empty.
        /// </summary>
        bool ConfirmRisk(RiskWarnDetailModel[] entitys, int iEntrustCount);
        void RecoverBtnStatus();
    }

    /// <summary>
    /// The method returns void, so the caller gets no data back from the call itself.
    /// IFundAssetInfoView declares Show and Error, which take a FundAssetInfoEntity list and an
    /// OException.
    /// </summary>
    internal interface IFundAssetInfoPresenter
    {
        void AysncGetAllFundAssetInfo(List<IFundCache> allFundCaches);
    }

    internal interface IFundAssetInfoView
    {
        void Error(OException ex);
        void Show(List<FundAssetInfoEntity> list);
    }

    /// <summary>
    /// The parameters of StatusChangeSuccess, an int fund id and a char status, match
    /// AsyncChangeStatus on IRiskMonitorPresenter. OnError takes a plain Exception rather than
    /// OException.
    /// </summary>
    internal interface IRiskMonitorPanelView
    {
        void OnError(Exception exception);
        void StatusChangeSuccess(int fundId, char newStatus);
        void RefreshData();
        void RefreshPanel();
    }

    /// <summary>
    /// SourceList and FundStatusList are get-only, but they return List instances, so holders of
    /// the reference can still change their contents. AsyncRefresh and AsyncChangeStatus return
    /// void, so a caller cannot await them through this interface.
    /// </summary>
    public interface IRiskMonitorPresenter
    {
        List<RiskMonitorEntity> SourceList
        {
            get;
        }
        List<LSOUTPUT_产品_产品交易状态查询> FundStatusList
        {
            get;
        }
        void AsyncRefresh();
        void AsyncChangeStatus(int FundId, char newStatus);
    }
}
