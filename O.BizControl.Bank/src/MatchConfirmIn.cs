/*
 * Holds one grid row of trade instruction data: instruction identity and priority, counterparty
 * and contact, security, direction, settlement dates and amounts, prices, yield, fees, remarks,
 * and the fund, asset and combination ids. Each property is a bare get/set over a private field.
 * Attributes from System.ComponentModel and the grid control library decide which properties
 * become columns and set their captions, widths, colors and number formats, and some turn integer
 * ids into names through cache tables. StockUpdate fills the four security fields together from an
 * IStockCache, and StockClear resets the same four together. Clone returns a shallow copy that can
 * be edited without changing the source row.
 */
namespace O.BizControl.Bank
{
    using O.BizCommon.Cache;
    using O.BizControl.GridControls;
    using O.Common.Public;
    using O.Common.Skin;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Every field is a value type or a string, so a formatter that honors this attribute writes
    /// all of them, including the ones hidden from the grid; renaming a private field changes the
    /// serialized shape.
    /// </summary>
    [Serializable]
    public class MatchConfirmIn : ICloneable
    {
        /// <summary>
        /// Backing fields for the properties below. No setter validates anything, so zero ids,
        /// negative amounts and null strings are all stored as given, and strings stay null until
        /// something assigns them.
        /// </summary>
        private int m_insBatchSerialNo;
        private int m_insId;
        private int m_insPriority;
        private int m_insStockId;
        private int m_rivalNo;
        private string m_rivalCode;
        private string m_rivalName;
        private int m_linkManNo;
        private string m_linkManName;
        private string m_outDealNo;
        private string m_StockCode;
        private string m_StockName;
        private int m_marketNo;
        private int m_stockTypeID;
        private int m_entrustDirection;
        private int m_clearSpeed;
        private int m_settleDate;
        private int m_insEndDate;
        private double m_insPrice;
        /// <summary>
        /// This is decimal while the other prices are double. Conversion between the two needs an
        /// explicit cast in both directions, and casting double.NaN or an out-of-range double to
        /// decimal throws OverflowException.
        /// </summary>
        private decimal m_diffNetPrice;
        private double m_Yield;
        private double m_fullPrice;
        private long m_faceNumber;
        /// <summary>
        /// Char fields default to '\0' until set, which is a different value from the character
        /// '0'.
        /// </summary>
        private char m_firstSettleType;
        private char m_expireSettleType;
        private double m_totalInterest;
        private double m_settleBalance;
        private int m_directOperator;
        private int m_insBeginDate;
        private int m_tradeOperator;
        private char m_riskWarnFlag;
        private string m_tradeRemark;
        private double m_totalFee;
        private string m_remark;
        private int m_fundId;
        private int m_assetId;
        private double m_interest;
        private int m_combiId;

        /// <summary>
        /// Browsable(false) keeps an id out of the visible columns while leaving it readable and
        /// writable from code. Every property marked this way behaves the same.
        /// </summary>
        [Browsable(false)]
        public int InsBatchSerialNo
        {
            get
            {
                return this.m_insBatchSerialNo;
            }
            set
            {
                this.m_insBatchSerialNo = value;
            }
        }

        [Browsable(false)]
        public int InsId
        {
            get
            {
                return this.m_insId;
            }
            set
            {
                this.m_insId = value;
            }
        }

        /// <summary>
        /// This is the first visible column. The grid library attributes give it a custom cell
        /// image and priority-column handling, and the setter accepts any int with no range check.
        /// </summary>
        [DisplayName("优先级")]
        [ColumnWidth(70, -1, -1, true)]
        [Browsable(true)]
        [CellCustomImage]
        [ColumnShowPriorityColumn]
        public int InsPriority
        {
            get
            {
                return this.m_insPriority;
            }
            set
            {
                this.m_insPriority = value;
            }
        }

        [Browsable(false)]
        public int InsStockId
        {
            get
            {
                return this.m_insStockId;
            }
            set
            {
                this.m_insStockId = value;
            }
        }

        [Browsable(false)]
        public int RivalNo
        {
            get
            {
                return this.m_rivalNo;
            }
            set
            {
                this.m_rivalNo = value;
            }
        }

        [Browsable(false)]
        public string RivalCode
        {
            get
            {
                return this.m_rivalCode;
            }
            set
            {
                this.m_rivalCode = value;
            }
        }

        /// <summary>
        /// Only the name is shown. RivalNo and RivalCode are hidden, and nothing in this class
        /// keeps the three consistent, so a caller that changes the counterparty must set all of
        /// them.
        /// </summary>
        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("交易对手")]
        [Browsable(true)]
        public string RivalName
        {
            get
            {
                return this.m_rivalName;
            }
            set
            {
                this.m_rivalName = value;
            }
        }

        [Browsable(false)]
        public int LinkManNo
        {
            get
            {
                return this.m_linkManNo;
            }
            set
            {
                this.m_linkManNo = value;
            }
        }

        [Browsable(true)]
        [DisplayName("联系人")]
        [ColumnWidth(90, -1, -1, true)]
        public string LinkManName
        {
            get
            {
                return this.m_linkManName;
            }
            set
            {
                this.m_linkManName = value;
            }
        }

        [Browsable(true)]
        [DisplayName("外部成交编号")]
        [ColumnWidth(100, -1, -1, true)]
        public string OutDealNo
        {
            get
            {
                return this.m_outDealNo;
            }
            set
            {
                this.m_outDealNo = value;
            }
        }

        /// <summary>
        /// StockUpdate overwrites this with the cache's ReportCode, and StockClear sets it to an
        /// empty string rather than null.
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnColor(OSkinManager.ColorSetEnum.BOND_CODE, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        [ColumnWidth(100, -1, -1, true)]
        public string StockCode
        {
            get
            {
                return this.m_StockCode;
            }
            set
            {
                this.m_StockCode = value;
            }
        }

        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.BOND_NAME, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        [ColumnWidth(100, -1, -1, true)]
        public string StockName
        {
            get
            {
                return this.m_StockName;
            }
            set
            {
                this.m_StockName = value;
            }
        }

        /// <summary>
        /// MarketNo and StockTypeID are hidden, but StockUpdate and StockClear keep them in step
        /// with StockCode and StockName.
        /// </summary>
        [Browsable(false)]
        public int MarketNo
        {
            get
            {
                return this.m_marketNo;
            }
            set
            {
                this.m_marketNo = value;
            }
        }

        [Browsable(false)]
        public int StockTypeID
        {
            get
            {
                return this.m_stockTypeID;
            }
            set
            {
                this.m_stockTypeID = value;
            }
        }

        /// <summary>
        /// This stores a raw int code. The grid shows it through the CellDictionary attribute, so
        /// the number held here is not the display text.
        /// </summary>
        [DisplayName("委托方向")]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        [ColumnWidth(70, -1, -1, true)]
        [Browsable(true)]
        public int EntrustDirection
        {
            get
            {
                return this.m_entrustDirection;
            }
            set
            {
                this.m_entrustDirection = value;
            }
        }

        [ColumnWidth(69, -1, -1, true)]
        [CellDictionary(710052, new string[] { }, new string[] { })]
        [Browsable(true)]
        [DisplayName("清算速度")]
        public int ClearSpeed
        {
            get
            {
                return this.m_clearSpeed;
            }
            set
            {
                this.m_clearSpeed = value;
            }
        }

        /// <summary>
        /// The date is held as an int. Read as a .NET custom numeric format, "0000/00/00" places
        /// slashes between digit groups, so 12345678 shows as 1234/56/78 and 0 shows as 0000/00/00.
        /// </summary>
        [Browsable(true)]
        [DisplayName("结算日期")]
        [ColumnWidth(78, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "0000/00/00", RoundMode.FOUR_NULL_FIVE_INTO)]
        public int SettleDate
        {
            get
            {
                return this.m_settleDate;
            }
            set
            {
                this.m_settleDate = value;
            }
        }

        [Browsable(false)]
        public int InsEndDate
        {
            get
            {
                return this.m_insEndDate;
            }
            set
            {
                this.m_insEndDate = value;
            }
        }

        /// <summary>
        /// "{0:N4}" shows four decimals with group separators: under an invariant culture,
        /// 1234.56789 appears as 1,234.5679. The stored double keeps its full precision.
        /// </summary>
        [Browsable(true)]
        [DisplayName("净价(元)")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PRICE, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "{0:N4}", RoundMode.FOUR_NULL_FIVE_INTO)]
        [ColumnWidth(80, -1, -1, true)]
        public double InsPrice
        {
            get
            {
                return this.m_insPrice;
            }
            set
            {
                this.m_insPrice = value;
            }
        }

        [Browsable(false)]
        public decimal DiffNetPrice
        {
            get
            {
                return this.m_diffNetPrice;
            }
            set
            {
                this.m_diffNetPrice = value;
            }
        }

        /// <summary>
        /// The value is shown as stored under a caption carrying a percent sign, so storing 3.25
        /// displays 3.2500. Nothing here scales it by 100.
        /// </summary>
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "{0:N4}", RoundMode.FOUR_NULL_FIVE_INTO)]
        [ColumnWidth(90, -1, -1, true)]
        [DisplayName("到期收益率(%)")]
        public double Yield
        {
            get
            {
                return this.m_Yield;
            }
            set
            {
                this.m_Yield = value;
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "{0:N4}", RoundMode.FOUR_NULL_FIVE_INTO)]
        [DisplayName("全价(元)")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FULL_PRICE, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        public double FullPrice
        {
            get
            {
                return this.m_fullPrice;
            }
            set
            {
                this.m_fullPrice = value;
            }
        }

        /// <summary>
        /// The caption gives the unit as ten thousand yuan. Unlike the price and amount columns,
        /// this one has no number format attribute, and the long holds whole units only.
        /// </summary>
        [DisplayName("券面总额(万元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.POSITION, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        public long FaceNumber
        {
            get
            {
                return this.m_faceNumber;
            }
            set
            {
                this.m_faceNumber = value;
            }
        }

        /// <summary>
        /// This has no backing field and no setter, so it always returns '1'. It cannot be changed
        /// per row, and Clone has nothing to copy for it.
        /// </summary>
        [Browsable(false)]
        public char YieldType
        {
            get
            {
                return '1';
            }
        }

        /// <summary>
        /// The value is a char code shown through a dictionary. ExpireSettleType below has the same
        /// type but is hidden, and nothing ties the two together.
        /// </summary>
        [DisplayName("结算方式")]
        [ColumnWidth(69, -1, -1, true)]
        [Browsable(true)]
        [CellDictionary(470023, new string[] { }, new string[] { })]
        public char FirstSettleType
        {
            get
            {
                return this.m_firstSettleType;
            }
            set
            {
                this.m_firstSettleType = value;
            }
        }

        [Browsable(false)]
        public char ExpireSettleType
        {
            get
            {
                return this.m_expireSettleType;
            }
            set
            {
                this.m_expireSettleType = value;
            }
        }

        /// <summary>
        /// "{0:N2}" rounds the display to two decimals, so 1234.5 shows as 1,234.50.
        /// </summary>
        [DisplayName("总应计利息(元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(110, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "{0:N2}", RoundMode.FOUR_NULL_FIVE_INTO)]
        public double TotalInterest
        {
            get
            {
                return this.m_totalInterest;
            }
            set
            {
                this.m_totalInterest = value;
            }
        }

        /// <summary>
        /// SettleBalance is not derived from price, face amount or interest anywhere in this class,
        /// so callers must supply it already computed.
        /// </summary>
        [DisplayName("结算金额(元)")]
        [ColumnFont(true)]
        [Browsable(true)]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "{0:N2}", RoundMode.FOUR_NULL_FIVE_INTO)]
        public double SettleBalance
        {
            get
            {
                return this.m_settleBalance;
            }
            set
            {
                this.m_settleBalance = value;
            }
        }

        [Browsable(false)]
        public int DirectOperator
        {
            get
            {
                return this.m_directOperator;
            }
            set
            {
                this.m_directOperator = value;
            }
        }

        /// <summary>
        /// This uses the same eight-digit date display as SettleDate.
        /// </summary>
        [Browsable(true)]
        [DisplayName("交易日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "0000/00/00", RoundMode.FOUR_NULL_FIVE_INTO)]
        [ColumnWidth(78, -1, -1, true)]
        public int InsBeginDate
        {
            get
            {
                return this.m_insBeginDate;
            }
            set
            {
                this.m_insBeginDate = value;
            }
        }

        /// <summary>
        /// The translation looks the operator name up in IOperatorCacheTable. The string array
        /// refers to the DirectOperator property by name, so renaming that property breaks the
        /// reference without a compile error.
        /// </summary>
        [CellTranslate(typeof(IOperatorCacheTable), "OperatorName", new string[] { "DirectOperator" }, new System.Type[0])]
        [ColumnWidth(100, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("交易员")]
        public int TradeOperator
        {
            get
            {
                return this.m_tradeOperator;
            }
            set
            {
                this.m_tradeOperator = value;
            }
        }

        [Browsable(false)]
        public char RiskWarnFlag
        {
            get
            {
                return this.m_riskWarnFlag;
            }
            set
            {
                this.m_riskWarnFlag = value;
            }
        }

        [Browsable(true)]
        [DisplayName("交易备注")]
        [ColumnWidth(109, -1, -1, true)]
        public string TradeRemark
        {
            get
            {
                return this.m_tradeRemark;
            }
            set
            {
                this.m_tradeRemark = value;
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.DECIMAL, "{0:N2}", RoundMode.FOUR_NULL_FIVE_INTO)]
        [ColumnColor(OSkinManager.ColorSetEnum.TOTAL_FEE, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None, OSkinManager.ColorSetEnum.None)]
        [ColumnWidth(70, -1, -1, true)]
        [DisplayName("交易费用")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double TotalFee
        {
            get
            {
                return this.m_totalFee;
            }
            set
            {
                this.m_totalFee = value;
            }
        }

        [ColumnWidth(109, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("指令备注")]
        public string Remark
        {
            get
            {
                return this.m_remark;
            }
            set
            {
                this.m_remark = value;
            }
        }

        /// <summary>
        /// The integer id is shown as a FundName taken from IFundCacheTable. Code still sees only
        /// the id.
        /// </summary>
        [ColumnWidth(92, -1, -1, true)]
        [DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[0], new System.Type[0])]
        [Browsable(true)]
        public int FundId
        {
            get
            {
                return this.m_fundId;
            }
            set
            {
                this.m_fundId = value;
            }
        }

        /// <summary>
        /// The grid shows AssetName from IAssetCacheTable in place of the id. This column also sets
        /// ColumnShowSupportComboFloor to false.
        /// </summary>
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[0], new System.Type[0])]
        [DisplayName("单元")]
        [ColumnWidth(135, -1, -1, true)]
        public int AssetId
        {
            get
            {
                return this.m_assetId;
            }
            set
            {
                this.m_assetId = value;
            }
        }

        /// <summary>
        /// This field is hidden and separate from TotalInterest, and neither property updates the
        /// other.
        /// </summary>
        [Browsable(false)]
        public double Interest
        {
            get
            {
                return this.m_interest;
            }
            set
            {
                this.m_interest = value;
            }
        }

        [Browsable(false)]
        public int CombiId
        {
            get
            {
                return this.m_combiId;
            }
            set
            {
                this.m_combiId = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field. The fields hold only value types and immutable
        /// strings, so edits to the copy never reach the original. The cast always succeeds, but
        /// the result is typed object, so callers cast it back.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone() as MatchConfirmIn;
        }

        /// <summary>
        /// If the cache is null or reports IsNull, the method returns with no changes and the
        /// previous security stays in place; call StockClear first if a failed lookup should blank
        /// the row. Otherwise the method copies ReportCode, StockName, MarketNo and StockType
        /// through the property setters.
        /// </summary>
        public void StockUpdate(IStockCache cache)
        {
            if ((cache == null) || cache.IsNull())
            {
                return;
            }
            this.StockCode = cache.ReportCode;
            this.StockName = cache.StockName;
            this.MarketNo = cache.MarketNo;
            this.StockTypeID = cache.StockType;
        }

        /// <summary>
        /// This resets exactly the four fields that StockUpdate writes. The strings become empty
        /// rather than null, so a cleared row differs from a newly constructed one, whose strings
        /// are null.
        /// </summary>
        public void StockClear()
        {
            this.MarketNo = 0;
            this.StockCode = string.Empty;
            this.StockName = string.Empty;
            this.StockTypeID = 0;
        }
    }
}
