/*
 * Read-only row contract for a redemption-allocation deal grid, where the attributes on each
 * getter set up the grid columns. DisplayName gives the header, Browsable(false) hides the column,
 * ColumnWidthAttribute sets the width and ColumnColor picks a skin color set. Dates are held as
 * int and shown through the 0000/00/00 number pattern. Prices, amounts and yield use four
 * decimals, while DealBalance uses two. FundId, AssetId and CombiId are hidden, but their name
 * counterparts are shown. SelfEnreustDorection is hidden and documented as void, and
 * EntrustDirection carries the same 1/2 codes and is browsable.
 */
using System.ComponentModel;

using O.BizControl.GridControls;
using O.Common.LogicServiceFIX;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 兑付分配 行间 功能  数据显示用Interface
    /// </summary>
    public interface IBankDownDealModel
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        [CellNumberDisplayFormatAttribute(NumberDisplayFormat.Collect_Make, "0000/00/00", RoundMode.Round), DisplayName("日期"), Browsable(true), ColumnWidthAttribute(88, -1, -1, true)]
        int BusinessDate { get; }

        /// <summary>
        /// 成交序号
        /// </summary>
        [DisplayName("成交序号"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true), ColumnFontAttribute(true)]
        int DealNo { get; }

        /// <summary>
        /// 成交编号
        /// </summary>
        [DisplayName("成交编号"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true), ColumnFontAttribute(true)]
        string DealConfirmNo { get; }

        /// <summary>
        /// 处理状态
        /// C-兑付分配处理	U-回退处理
        /// </summary>
        [DisplayName("处理状态"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        char OpertateStatus { get; }

        /// <summary>
        /// 处理类型
        /// </summary>
        [DisplayName("处理类型"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        char DealtrType { get; }

        /// <summary>
        /// 成交状态
        /// </summary>
        [DisplayName("成交状态"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        string BankdownDealStatus { get; }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.证券, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        [ColumnFontAttribute(true)]
        string StockCode { get; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称"), Browsable(true), ColumnWidthAttribute(120, -1, -1, true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.证券1, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        string StockName { get; }

        /// <summary>
        /// 回购天数
        /// [标准券抵押时，一级托管账户的该券只能用于占款]等同于[行权回购天数]
        /// </summary>
        [DisplayName("回购天数"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        [ColumnFontAttribute(true)]
        double HgDays { get; }

        /// <summary>
        /// 实际占款天数
        /// </summary>
        [DisplayName("实际占款天数"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        [ColumnFontAttribute(true)]
        int UseDays { get; }



        /// <summary>
        /// 本方交易方向
        /// 作废 【1-持有方 2-出借方】
        /// </summary>
        [DisplayName("本方交易方向"), Browsable(false), ColumnWidthAttribute(95, -1, -1, true)]
        char SelfEnreustDorection { get; }

        /// <summary>
        /// 委托方向
        /// 【1-持有方 2-出借方】
        /// </summary>
        [DisplayName("委托方向"), Browsable(true), ColumnWidthAttribute(95, -1, -1, true)]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        int EntrustDirection { get; }

        /// <summary>
        /// 成交数量
        /// </summary>
        [DisplayName("成交数量(万元)"), Browsable(true), ColumnWidthAttribute(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Collect_Make, "{0:N4}", RoundMode.Round)]
        [ColumnFontAttribute(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.交易数量, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        double DealAmount { get; }

        /// <summary>
        /// 成交价格(百元)
        /// </summary>
        [DisplayName("成交价格"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Collect_Make, "{0:N4}", RoundMode.Round)]
        [ColumnFontAttribute(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.交易单价, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        double NetPrice { get; }

        /// <summary>
        /// 全价(百元)
        /// </summary>
        [DisplayName("全价"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Collect_Make, "{0:N4}", RoundMode.Round)]
        [ColumnFontAttribute(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.交易单价, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        double FullPrice { get; }

        /// <summary>
        /// 成交金额
        /// </summary>
        [DisplayName("成交金额"), Browsable(true), ColumnWidthAttribute(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Collect_Make, "{0:N2}", RoundMode.Round)]
        [ColumnFontAttribute(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.成交金额, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        double DealBalance { get; }

        /// <summary>
        /// 到期收益率
        /// </summary>
        [DisplayName("到期收益率(%)"), Browsable(true), ColumnWidthAttribute(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Collect_Make, "{0:N4}", RoundMode.Round)]
        [ColumnFontAttribute(true)]
        double Yield { get; }

        /// <summary>
        /// 清算速度
        /// </summary>
        [CellDictionary(710052, new string[] { }, new string[] { }), DisplayName("清算速度"), Browsable(true), ColumnWidthAttribute(80, -1, -1, true)]
        int ClearSpeed { get; }

        /// <summary>
        /// 首次结算日期
        /// </summary>
        [DisplayName("首次结算日期"), Browsable(true), ColumnWidthAttribute(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Collect_Make, "0000/00/00", RoundMode.Round)]
        int FirstSettleDate { get; }

        /// <summary>
        /// 到期交割日期
        /// </summary>
        [DisplayName("到期交割日期"), Browsable(true), ColumnWidthAttribute(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Collect_Make, "0000/00/00", RoundMode.Round)]
        int SecondSettleDate { get; }

        /// <summary>
        /// 首次结算方式
        /// </summary>
        [DisplayName("首次结算方式"), Browsable(true), ColumnWidthAttribute(100, -1, -1, true)]
        [CellDictionary(470023, new string[] { }, new string[] { })]
        char FirstSettleType { get; }

        /// <summary>
        /// 到期结算方式
        /// </summary>
        [DisplayName("到期结算方式"), Browsable(true), ColumnWidthAttribute(100, -1, -1, true)]
        [CellDictionary(470023, new string[] { }, new string[] { })]
        char SecondSettleType { get; }

        /// <summary>
        /// 市场标示
        /// </summary>
        [DisplayName("市场标识"), Browsable(false), ColumnWidthAttribute(120, -1, -1, true)]
        string MarketIndicator { get; }

        /// <summary>
        /// 对手联系人
        /// </summary>
        [DisplayName("对手方联系人"), Browsable(true), ColumnWidthAttribute(120, -1, -1, true)]
        string LinkMan { get; }

        /// <summary>
        /// 买方会员
        /// </summary>
        [DisplayName("买方会员代码"), Browsable(true), ColumnWidthAttribute(120, -1, -1, true)]
        string BuyerCode { get; }

        /// <summary>
        /// 买方简称
        /// </summary>
        [DisplayName("买方会员简称"), Browsable(true), ColumnWidthAttribute(120, -1, -1, true)]
        string BuyerName { get; }

        /// <summary>
        /// 卖方会员
        /// </summary>
        [DisplayName("卖方会员代码"), Browsable(true), ColumnWidthAttribute(120, -1, -1, true)]
        string SellerCode { get; }

        /// <summary>
        /// 卖方简称
        /// </summary>
        [DisplayName("卖方会员简称"), Browsable(true), ColumnWidthAttribute(120, -1, -1, true)]
        string SellerName { get; }

        /// <summary>
        /// 失败原因
        /// </summary>
        [DisplayName("失败原因"), Browsable(true), ColumnWidthAttribute(200, -1, -1, true)]
        string FailMsg { get; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DisplayName("产品序号"), Browsable(false)]
        int FundId { get; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DisplayName("产品"), Browsable(true)]
        string FundName { get; }

        /// <summary>
        /// 单元ID
        /// </summary>
        [DisplayName("单元序号"), Browsable(false)]
        int AssetId { get; }

        /// <summary>
        /// 单元名称
        /// </summary>
        [DisplayName("单元"), Browsable(true), ColumnShowSupportComboFloor(false)]
        string AssetName { get; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DisplayName("组合序号"), Browsable(false)]
        int CombiId { get; }

        /// <summary>
        /// 组合名称
        /// </summary>
        [DisplayName("组合"), Browsable(true), ColumnShowSupportComboFloor(true)]
        string CombiName { get; }

        /// <summary>
        /// 指令ID
        /// </summary>
        [Browsable(false)]
        int InsId { get; }

        /// <summary>
        /// 标的券ID
        /// </summary>
        [Browsable(false)]
        int InsStockId { get; }

        /// <summary>
        /// Hidden, and unlike BusinessDate and the settle dates it has no width or number display
        /// format, so it sits in the row only as data.
        /// </summary>
        [Browsable(false)]
        int DealTime { get; }//相当于oracle中的mstampToTimeStr(p.DEALTBF_TIME)
    }
}
