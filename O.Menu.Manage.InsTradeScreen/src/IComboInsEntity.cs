using System.ComponentModel;
using HSUCF.Controls;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using O.EquityCommon;

namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x02000006 RID: 6
	public interface IComboInsEntity : ITreeModelForEquity
	{
		// Token: 0x17000007 RID: 7
		[TreeBrowsable(false)]
		string PrimaryKey { get; }

		// Token: 0x17000008 RID: 8
		[TreeBrowsable(false)]
		string ParentKey { get; }

		// Token: 0x17000009 RID: 9
		[TreeBrowsable(false)]
		bool IsGroupLine { get; }

		// Token: 0x1700000A RID: 10
		[TreeBrowsable(true)]
		[TreeColumnWidth(40, -1)]
		string Selected { get; }

		// Token: 0x1700000B RID: 11
		[TreeBrowsable(true)]
		[TreeColumnWidth(80, -1)]
		[TreeColumnFont(true)]
		int BatchSerialNo { get; }

		// Token: 0x1700000C RID: 12
		[TreeBrowsable(true)]
		[TreeColumnWidth(80, -1)]
		int InsId { get; }

		// Token: 0x1700000D RID: 13
		[TreeBrowsable(false)]
		string InsIdStr { get; }

		// Token: 0x1700000E RID: 14
		[TreeBrowsable(false)]
		bool IsNewIns { get; }

		// Token: 0x1700000F RID: 15
		[TreeBrowsable(true)]
		[TreeColumnWidth(35, -1)]
		[TreeCellCustomImage]
		string IsNewInsText { get; }

		// Token: 0x17000010 RID: 16
		[TreeBrowsable(true)]
		[TreeColumnWidth(69, -1)]
		[TreeColumnShowPriorityColumn]
		[TreeCellCustomImage]
		int InsPriority { get; }

		// Token: 0x17000011 RID: 17
		[TreeBrowsable(true)]
		[TreeColumnWidth(69, -1)]
		[TreeCellCustomImage]
		string IsInsExportText { get; }

		// Token: 0x17000012 RID: 18
		[TreeBrowsable(true)]
		[TreeColumnWidth(69, -1)]
		[TreeCellCustomImage]
		string InsStatusName { get; }

		// Token: 0x17000013 RID: 19
		int MarketNo { get; }

		// Token: 0x17000014 RID: 20
		[TreeBrowsable(true)]
		string MarketName { get; }

		// Token: 0x17000015 RID: 21
		[TreeBrowsable(true)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.ItemBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		string StockCode { get; }

		// Token: 0x17000016 RID: 22
		[TreeBrowsable(true)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.ItemForeColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		string StockName { get; }

		// Token: 0x17000017 RID: 23
		[TreeBrowsable(false)]
		int EntrustDirectID { get; }

		// Token: 0x17000018 RID: 24
		[TreeBrowsable(true)]
		[TreeColumnWidth(66, -1)]
		[TreeEntrustDirectionCellColor("EntrustDirectID")]
		string EntrustDirection { get; }

		// Token: 0x17000019 RID: 25
		[TreeBrowsable(false)]
		char InsType { get; }

		// Token: 0x1700001A RID: 26
		[TreeBrowsable(true)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.PriceTitleBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		[TreeColumnWidth(70, -1)]
		double InsPrice { get; }

		// Token: 0x1700001B RID: 27
		[TreeBrowsable(false)]
		string InsPriceText { get; }

		// Token: 0x1700001C RID: 28
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnWidth(68, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.TitleBackColor1, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double InsAmount { get; }

		// Token: 0x1700001D RID: 29
		[TreeBrowsable(false)]
		string InsAmountText { get; }

		// Token: 0x1700001E RID: 30
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeCellNumberDisplayFormat(NumberDisplayFormat.FormatStr, "{0:N2}", RoundMode.Default)]
		[TreeColumnWidth(87, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.BalanceColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double InsBalance { get; }

		// Token: 0x1700001F RID: 31
		[TreeBrowsable(true)]
		[TreeColumnWidth(63, -1)]
		[TreeCellDisplayColor("PreClosePrice", OSkinManager.ColorSetEnum.Up, OSkinManager.ColorSetEnum.Flat, OSkinManager.ColorSetEnum.Down)]
		double LastPrice { get; }

		// Token: 0x17000020 RID: 32
		[TreeBrowsable(false)]
		string LastPriceText { get; }

		// Token: 0x17000021 RID: 33
		[Browsable(false)]
		[DisplayName("昨收价")]
		double PreClosePrice { get; }

		// Token: 0x17000022 RID: 34
		[TreeBrowsable(true)]
		[TreeColumnWidth(66, -1)]
		[TreeCellCustomImage]
		string TradeStatusText { get; }

		// Token: 0x17000023 RID: 35
		[TreeBrowsable(false)]
		[TreeColumnWidth(68, -1)]
		[TreeColumnFont(true)]
		double EntrustProcess { get; }

		// Token: 0x17000024 RID: 36
		[TreeBrowsable(true)]
		[TreeColumnWidth(85, 85)]
		[TreeColumnProgressBar(true, 0, 100)]
		int EntrustProcessBar { get; }

		// Token: 0x17000025 RID: 37
		[TreeBrowsable(false)]
		string EntrustProcessText { get; }

		// Token: 0x17000026 RID: 38
		[TreeBrowsable(false)]
		[TreeColumnWidth(68, -1)]
		[TreeColumnFont(true)]
		double DealProcess { get; }

		// Token: 0x17000027 RID: 39
		[TreeBrowsable(true)]
		[TreeColumnWidth(85, 85)]
		[TreeColumnProgressBar(true, 0, 100)]
		int DealProcessBar { get; }

		// Token: 0x17000028 RID: 40
		[TreeBrowsable(false)]
		string DealProcessText { get; }

		// Token: 0x17000029 RID: 41
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnWidth(77, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.TitleBackColor1, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double UnEntrustAmount { get; }

		// Token: 0x1700002A RID: 42
		[TreeBrowsable(false)]
		string UnEntrustAmountText { get; }

		// Token: 0x1700002B RID: 43
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnWidth(110, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.TitleBackColor1, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double InsFillAmount { get; }

		// Token: 0x1700002C RID: 44
		[TreeBrowsable(false)]
		string InsFillAmountText { get; }

		// Token: 0x1700002D RID: 45
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnWidth(77, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.TitleBackColor1, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double EntrustAmount { get; }

		// Token: 0x1700002E RID: 46
		[TreeBrowsable(false)]
		string EntrustAmountText { get; }

		// Token: 0x1700002F RID: 47
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnWidth(67, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.TitleBackColor1, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double DealAmount { get; }

		// Token: 0x17000030 RID: 48
		[TreeBrowsable(false)]
		string DealAmountText { get; }

		// Token: 0x17000031 RID: 49
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnWidth(77, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.BalanceColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double UnEntrustBalance { get; }

		// Token: 0x17000032 RID: 50
		[TreeBrowsable(false)]
		string UnEntrustBalanceText { get; }

		// Token: 0x17000033 RID: 51
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnWidth(77, -1)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.BalanceColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double EntrustBalance { get; }

		// Token: 0x17000034 RID: 52
		[TreeBrowsable(false)]
		string EntrustBalanceText { get; }

		// Token: 0x17000035 RID: 53
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeCellNumberDisplayFormat(NumberDisplayFormat.FormatStr, "{0:N2}", RoundMode.Default)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.BalanceColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double DealBalance { get; }

		// Token: 0x17000036 RID: 54
		[TreeBrowsable(true)]
		[TreeColumnFont(true)]
		[TreeColumnColor(OSkinManager.ColorSetEnum.AvgPriceTitleBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor, OSkinManager.ColorSetEnum.HeaderBackColor)]
		double DealAvgPrice { get; }

		// Token: 0x17000037 RID: 55
		[TreeBrowsable(false)]
		string DealAvgPriceText { get; }

		// Token: 0x17000038 RID: 56
		[TreeBrowsable(true)]
		[TreeColumnWidth(86, -1)]
		string EndDate { get; }

		// Token: 0x17000039 RID: 57
		[TreeBrowsable(true)]
		[TreeColumnWidth(86, -1)]
		string BeginDate { get; }

		// Token: 0x1700003A RID: 58
		[TreeBrowsable(false)]
		int FundId { get; }

		// Token: 0x1700003B RID: 59
		[TreeBrowsable(true)]
		string FundName { get; }

		// Token: 0x1700003C RID: 60
		[TreeBrowsable(true)]
		[TreeColumnWidth(133, -1)]
		[TreeColumnShowSupportComboFloor(false)]
		string AssetName { get; }

		// Token: 0x1700003D RID: 61
		[TreeBrowsable(true)]
		[TreeColumnWidth(133, -1)]
		[TreeColumnShowSupportComboFloor(true)]
		string CombiName { get; }

		// Token: 0x1700003E RID: 62
		[TreeBrowsable(true)]
		[TreeColumnWidth(133, -1)]
		[TreeColumnShowSupportComboFloor(false)]
		string TargetAssetName { get; }

		// Token: 0x1700003F RID: 63
		[TreeBrowsable(true)]
		[TreeColumnWidth(133, -1)]
		[TreeColumnShowSupportComboFloor(true)]
		string TargetCombiName { get; }

		// Token: 0x17000040 RID: 64
		[TreeBrowsable(true)]
		[TreeColumnWidth(133, -1)]
		string PersonDirectName { get; }

		// Token: 0x17000041 RID: 65
		[TreeBrowsable(true)]
		[TreeColumnWidth(133, -1)]
		string Remark { get; }

		// Token: 0x06000006 RID: 6
		void UpdateInsNewFlags(bool setOld);
	}
}
