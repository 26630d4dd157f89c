/*
 * Holds one matched incoming order as a grid row: the instruction, counterparty, security, price,
 * settlement and fee values, each exposed through a plain get/set property over a private field.
 * The attributes on each property tell the grid which values appear as columns, and how wide,
 * coloured, formatted or translated they are. Browsable(false) properties stay hidden and carry
 * only identifiers and secondary values. StockUpdate copies the security fields from a stock cache
 * entry, StockClear blanks the same four fields, and Clone gives a shallow copy of the row.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;

namespace O.BizControl.Bank
{
	/// <summary>
	/// Every field is a value type or a string, so the MemberwiseClone copy in Clone shares no
	/// mutable object with the source row.
	/// </summary>
	[Serializable]
	public class MatchOrderIn : ICloneable
	{
		/// <summary>
		/// Each backing field is read and written only through its matching property. YieldType is
		/// the only property that has no field.
		/// </summary>
		private int insBatchSerialNo;

		private int insId;

		private int insPriority;

		private int insStockId;

		private int rivalNo;

		private string rivalCode;

		private string rivalName;

		private int linkManNo;

		private string linkManName;

		private string stockCode;

		private string stockName;

		private int marketNo;

		private int stockTypeId;

		private int entrustDirection;

		private int clearSpeed;

		private int settleDate;

		private int insEndDate;

		private double insPrice;

		private decimal diffNetPrice;

		private double yieldValue;

		private double fullPrice;

		private long faceNumber;

		private char firstSettleType;

		private char expireSettleType;

		private double totalInterest;

		private double settleBalance;

		private int directOperator;

		private int insBeginDate;

		private int tradeOperator;

		private char riskWarnFlag;

		private double totalFee;

		private string remark;

		private int fundId;

		private int assetId;

		private double interest;

		private int combiId;

		/// <summary>
		/// Hidden from the grid but kept on the row, so code handling a selected row can still
		/// reach the instruction batch and id.
		/// </summary>
		[Browsable(false)]
		public int InsBatchSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insBatchSerialNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insBatchSerialNo = value;
			}
		}

		[Browsable(false)]
		public int InsId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insId = value;
			}
		}

		/// <summary>
		/// The first visible column. Beside the width, the grid's priority-column and custom-image
		/// attributes also mark this cell.
		/// </summary>
		[Browsable(true)]
		[ColumnWidth(70, -1, -1, true)]
		[ColumnShowPriorityColumn]
		[DisplayName("优先级")]
		[CellCustomImage]
		public int InsPriority
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insPriority;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insPriority = value;
			}
		}

		[Browsable(false)]
		public int InsStockId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insStockId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insStockId = value;
			}
		}

		/// <summary>
		/// RivalNo and RivalCode stay hidden while RivalName is the visible column, so the grid
		/// never shows the number or code itself.
		/// </summary>
		[Browsable(false)]
		public int RivalNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return rivalNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				rivalNo = value;
			}
		}

		[Browsable(false)]
		public string RivalCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return rivalCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				rivalCode = value;
			}
		}

		[DisplayName("交易对手")]
		[Browsable(true)]
		[ColumnWidth(100, -1, -1, true)]
		public string RivalName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return rivalName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				rivalName = value;
			}
		}

		[Browsable(false)]
		public int LinkManNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return linkManNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				linkManNo = value;
			}
		}

		[Browsable(true)]
		[ColumnWidth(90, -1, -1, true)]
		[DisplayName("联系人")]
		public string LinkManName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return linkManName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				linkManName = value;
			}
		}

		/// <summary>
		/// Filled by StockUpdate from the cache's ReportCode and blanked by StockClear, and shown
		/// in the skin's red colour set.
		/// </summary>
		[Browsable(true)]
		[ColumnWidth(100, -1, -1, true)]
		[DisplayName("证券代码")]
		[ColumnColor(OSkinManager.ColorSetEnum.Red, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
		public string StockCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return stockCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				stockCode = value;
			}
		}

		[ColumnWidth(100, -1, -1, true)]
		[ColumnColor(OSkinManager.ColorSetEnum.Blue, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
		[Browsable(true)]
		[DisplayName("证券名称")]
		public string StockName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return stockName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				stockName = value;
			}
		}

		/// <summary>
		/// MarketNo and StockTypeID are hidden and change only together with StockCode and
		/// StockName, through StockUpdate or StockClear.
		/// </summary>
		[Browsable(false)]
		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return marketNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				marketNo = value;
			}
		}

		[Browsable(false)]
		public int StockTypeID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return stockTypeId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				stockTypeId = value;
			}
		}

		/// <summary>
		/// The stored integer is shown through the dictionary chosen by the attribute's numeric id,
		/// not as the raw number. Both string arrays are empty. ClearSpeed and FirstSettleType use
		/// the same mechanism.
		/// </summary>
		[CellDictionary(610403, new string[] { }, new string[] { })]
		[ColumnWidth(70, -1, -1, true)]
		[Browsable(true)]
		[DisplayName("委托方向")]
		public int EntrustDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return entrustDirection;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				entrustDirection = value;
			}
		}

		[Browsable(true)]
		[DisplayName("清算速度")]
		[CellDictionary(710052, new string[] { }, new string[] { })]
		[ColumnWidth(69, -1, -1, true)]
		public int ClearSpeed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return clearSpeed;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				clearSpeed = value;
			}
		}

		/// <summary>
		/// Stored as an integer and shown through the mask "0000/00/00", which puts slashes after
		/// the fourth and sixth digit, so 12345678 appears as 1234/56/78. InsBeginDate uses the
		/// same mask.
		/// </summary>
		[CellNumberDisplayFormat(NumberDisplayFormat.Date, "0000/00/00", RoundMode.Arith)]
		[DisplayName("结算日期")]
		[Browsable(true)]
		[ColumnWidth(78, -1, -1, true)]
		public int SettleDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return settleDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				settleDate = value;
			}
		}

		/// <summary>
		/// Hidden. Unlike SettleDate and InsBeginDate it has no date format attribute, because it
		/// never reaches the grid.
		/// </summary>
		[Browsable(false)]
		public int InsEndDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insEndDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insEndDate = value;
			}
		}

		/// <summary>
		/// The "{0:N4}" format shows four decimals with group separators, so 100.5 displays as
		/// 100.5000 and 1234.56789 as 1,234.5679 (under comma grouping), with RoundMode.Arith
		/// passed for the rounding.
		/// </summary>
		[ColumnFont(true)]
		[ColumnWidth(80, -1, -1, true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Decimal, "{0:N4}", RoundMode.Arith)]
		[ColumnColor(OSkinManager.ColorSetEnum.DeepRed, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
		[Browsable(true)]
		[DisplayName("净价(元)")]
		public double InsPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insPrice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insPrice = value;
			}
		}

		/// <summary>
		/// The only price held as decimal rather than double, and kept out of the grid.
		/// </summary>
		[Browsable(false)]
		public decimal DiffNetPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return diffNetPrice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				diffNetPrice = value;
			}
		}

		/// <summary>
		/// The property name differs from its field yieldValue. Code or attributes that refer to
		/// this value by name must use "Yield".
		/// </summary>
		[ColumnWidth(90, -1, -1, true)]
		[DisplayName("到期收益率(%)")]
		[ColumnFont(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Decimal, "{0:N4}", RoundMode.Arith)]
		[Browsable(true)]
		public double Yield
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return yieldValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				yieldValue = value;
			}
		}

		[ColumnFont(true)]
		[Browsable(true)]
		[DisplayName("全价(元)")]
		[ColumnWidth(80, -1, -1, true)]
		[ColumnColor(OSkinManager.ColorSetEnum.Orange, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
		[CellNumberDisplayFormat(NumberDisplayFormat.Decimal, "{0:N4}", RoundMode.Arith)]
		public double FullPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fullPrice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fullPrice = value;
			}
		}

		/// <summary>
		/// Stored as a long with no number format attribute. The header labels the value in units
		/// of ten thousand yuan, so the integer is shown as stored.
		/// </summary>
		[DisplayName("券面总额(万元)")]
		[ColumnColor(OSkinManager.ColorSetEnum.Yellow, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
		[ColumnFont(true)]
		[ColumnWidth(100, -1, -1, true)]
		[Browsable(true)]
		public long FaceNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return faceNumber;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				faceNumber = value;
			}
		}

		/// <summary>
		/// Has no backing field or setter and returns '1' for every instance, so Clone and
		/// serialization carry nothing for it.
		/// </summary>
		[Browsable(false)]
		public char YieldType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return '1';
			}
		}

		[DisplayName("结算方式")]
		[ColumnWidth(69, -1, -1, true)]
		[CellDictionary(470023, new string[] { }, new string[] { })]
		[Browsable(true)]
		public char FirstSettleType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return firstSettleType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				firstSettleType = value;
			}
		}

		/// <summary>
		/// Hidden, unlike FirstSettleType. It gets no dictionary translation because it is never
		/// displayed.
		/// </summary>
		[Browsable(false)]
		public char ExpireSettleType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return expireSettleType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				expireSettleType = value;
			}
		}

		/// <summary>
		/// "{0:N2}" shows two decimals, so 1234.5 displays as 1,234.50 under comma grouping.
		/// SettleBalance and TotalFee use the same format.
		/// </summary>
		[ColumnFont(true)]
		[ColumnWidth(110, -1, -1, true)]
		[DisplayName("总应计利息(元)")]
		[Browsable(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Decimal, "{0:N2}", RoundMode.Arith)]
		public double TotalInterest
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return totalInterest;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				totalInterest = value;
			}
		}

		[DisplayName("结算金额(元)")]
		[ColumnWidth(100, -1, -1, true)]
		[ColumnFont(true)]
		[Browsable(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Decimal, "{0:N2}", RoundMode.Arith)]
		public double SettleBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return settleBalance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				settleBalance = value;
			}
		}

		[Browsable(false)]
		public int DirectOperator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return directOperator;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				directOperator = value;
			}
		}

		[Browsable(true)]
		[CellNumberDisplayFormat(NumberDisplayFormat.Date, "0000/00/00", RoundMode.Arith)]
		[ColumnWidth(78, -1, -1, true)]
		[DisplayName("交易日")]
		public int InsBeginDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insBeginDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insBeginDate = value;
			}
		}

		/// <summary>
		/// The stored operator number is shown as OperatorName from the operator cache table. The
		/// string "DirectOperator" names the DirectOperator property, so renaming that property
		/// leaves this attribute pointing at nothing, and the compiler cannot catch it.
		/// </summary>
		[CellTranslate(typeof(IOperatorCacheTable), "OperatorName", new string[] { "DirectOperator" }, new Type[] { })]
		[ColumnWidth(100, -1, -1, true)]
		[DisplayName("交易员")]
		[Browsable(true)]
		public int TradeOperator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return tradeOperator;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				tradeOperator = value;
			}
		}

		[Browsable(false)]
		public char RiskWarnFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return riskWarnFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				riskWarnFlag = value;
			}
		}

		[CellNumberDisplayFormat(NumberDisplayFormat.Decimal, "{0:N2}", RoundMode.Arith)]
		[ColumnFont(true)]
		[ColumnWidth(70, -1, -1, true)]
		[Browsable(true)]
		[ColumnColor(OSkinManager.ColorSetEnum.Magenta, default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum), default(OSkinManager.ColorSetEnum))]
		[DisplayName("交易费用")]
		public double TotalFee
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return totalFee;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				totalFee = value;
			}
		}

		[Browsable(true)]
		[DisplayName("指令备注")]
		[ColumnWidth(109, -1, -1, true)]
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return remark;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				remark = value;
			}
		}

		/// <summary>
		/// The grid shows FundName from the fund cache table in place of the stored id. AssetId
		/// works the same way through the asset cache table and AssetName.
		/// </summary>
		[CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
		[ColumnWidth(92, -1, -1, true)]
		[DisplayName("产品")]
		[Browsable(true)]
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fundId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fundId = value;
			}
		}

		/// <summary>
		/// The extra ColumnShowSupportComboFloor(false) attribute is the only difference from the
		/// FundId column setup.
		/// </summary>
		[CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
		[Browsable(true)]
		[ColumnWidth(135, -1, -1, true)]
		[ColumnShowSupportComboFloor(false)]
		[DisplayName("单元")]
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return assetId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				assetId = value;
			}
		}

		/// <summary>
		/// Hidden, next to the visible TotalInterest. Nothing in this class relates the two values.
		/// </summary>
		[Browsable(false)]
		public double Interest
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return interest;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				interest = value;
			}
		}

		[Browsable(false)]
		public int CombiId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return combiId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				combiId = value;
			}
		}

		/// <summary>
		/// Copies the four security fields from the cache entry. A null entry, or one whose IsNull
		/// reports true, leaves the previous values in place, so a caller that wants them blank
		/// must call StockClear. The short-circuit on null keeps the cast from running on a null
		/// reference. A non-null entry that does not implement ICachePersistent throws
		/// InvalidCastException at the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StockUpdate(IStockCache cache)
		{
			if (cache == null || ((ICachePersistent)cache).IsNull())
			{
				return;
			}
			// ReportCode, not the stock's own id, becomes StockCode. InsStockId is never set here,
			// so it can disagree with the copied security.
			StockCode = cache.ReportCode;
			StockName = cache.StockName;
			MarketNo = cache.MarketNo;
			StockTypeID = cache.StockType;
		}

		/// <summary>
		/// Resets the same four fields that StockUpdate sets: numbers to 0 and strings to
		/// string.Empty rather than null. InsStockId and every price field keep their values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StockClear()
		{
			MarketNo = 0;
			StockCode = string.Empty;
			StockName = string.Empty;
			StockTypeID = 0;
		}

		/// <summary>
		/// The shallow copy already has the runtime type of this instance, so the "as" cast gives
		/// back a MatchOrderIn. Editing the copy's fields leaves the original row unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object Clone()
		{
			return MemberwiseClone() as MatchOrderIn;
		}

		/// <summary>
		/// Leaves every field at its default: strings null, numbers 0 and chars '\0'. A new row
		/// shows blank text cells until the strings are set or StockClear runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatchOrderIn()
		{
		}
	}
}
