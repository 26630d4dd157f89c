/*
 * Holds one row of a repo confirmation grid: a selectable security line with its pledged amount, a
 * rate and the bond's due date and remaining days. Attributes on each property set the column
 * header, width, colour, font, number format and whether the cell is editable, so a grid bound to
 * this type can take its columns from it. The editable amount and rate are clamped to zero or
 * more. DealBalance is recomputed from them on every read, so it cannot fall out of step with
 * them.
 */
namespace O.BizControl.Bank
{
    using O.BizCommon.Cache;
    using O.BizControl.GridControls;
    using O.Common.Public;
    using O.Common.Skin;
    using System;
    using System.ComponentModel;

    public class RepoConfirmPreEntity
    {
        /// <summary>
        /// Backs Selected; the constructor sets it to true.
        /// </summary>
        private bool _checked;
        private string _stockCode;
        private string _stockName;
        private double _mortgageAmount;
        private double _rate;
        private int _overDays;
        private int _remainDays;
        private int _marketNo;
        private int _fundId;
        private int _assetId;
        private int _comboId;

        /// <summary>
        /// New rows start selected, and their code and name strings are empty rather than null.
        /// </summary>
        public RepoConfirmPreEntity()
        {
            this._checked = true;
            this._stockCode = string.Empty;
            this._stockName = string.Empty;
        }

        [FixedStyle(DevExpress.XtraGrid.Columns.FixedStyle.Left), Browsable(true), ColumnEditor(true, null, DevExpress.Data.UnboundColumnType.Bound), DisplayName("选择"), ColumnWidth(50, 50, 50, false)]
        public bool Selected
        {
            get
            {
                return this._checked;
            }
            set
            {
                this._checked = value;
            }
        }

        [Browsable(true), ColumnWidth(80, -1, -1, true), ColumnFont(true), DisplayName("证券代码"), ColumnColor(OSkinManager.ColorSetEnum.AUTOCALC, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID)]
        public string StockCode
        {
            get
            {
                return this._stockCode;
            }
            set
            {
                this._stockCode = value;
            }
        }

        [Browsable(true), ColumnColor(OSkinManager.ColorSetEnum.OUTLOW, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID), ColumnWidth(80, -1, -1, true), DisplayName("证券名称")]
        public string StockName
        {
            get
            {
                return this._stockName;
            }
            set
            {
                this._stockName = value;
            }
        }

        /// <summary>
        /// The header reads quantity in units of ten thousand yuan, shown to four decimals; a
        /// negative input is stored as 0, so -5 becomes 0.
        /// </summary>
        [Browsable(true), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None), ColumnWidth(0x55, -1, -1, true), ColumnColor(OSkinManager.ColorSetEnum.NEGTIVECOLOR, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID), ColumnEditor(true, null, DevExpress.Data.UnboundColumnType.Bound), ColumnFont(true), DisplayName("数量(万元)")]
        public double PositionAmount
        {
            get
            {
                return this._mortgageAmount;
            }
            set
            {
                this._mortgageAmount = (value < 0.0) ? 0.0 : value;
            }
        }

        /// <summary>
        /// The rate is a percentage, so 95 means 95 percent; negatives are stored as 0, and the
        /// value is shown to two decimals.
        /// </summary>
        [ColumnEditor(true, null, DevExpress.Data.UnboundColumnType.Bound), ColumnFont(true), Browsable(true), ColumnWidth(0x55, -1, -1, true), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.None), DisplayName("比例(%)")]
        public double Rate
        {
            get
            {
                return this._rate;
            }
            set
            {
                this._rate = (value < 0.0) ? 0.0 : value;
            }
        }

        /// <summary>
        /// Read-only and computed on each read as PositionAmount times Rate over 100, in the same
        /// ten-thousand-yuan unit; for example 200 at 95 gives 200 * 95 / 100 = 190. Because both
        /// inputs are clamped, the result cannot come out negative.
        /// </summary>
        [DisplayName("成交金额(万元)"), ColumnColor(OSkinManager.ColorSetEnum.TXT_YELLOW, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID, OSkinManager.ColorSetEnum.INVALID), ColumnFont(true), Browsable(true), ColumnWidth(100, -1, -1, true), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        public double DealBalance
        {
            get
            {
                return (this.PositionAmount * this.Rate) / 100.0;
            }
        }

        /// <summary>
        /// An integer date value, hidden from the grid; OverDaysText is the visible column for the
        /// same field.
        /// </summary>
        [Browsable(false), DisplayName("债券到期日")]
        public int OverDays
        {
            get
            {
                return this._overDays;
            }
            set
            {
                this._overDays = value;
            }
        }

        /// <summary>
        /// Converts the stored integer with IntToDate and formats it as yyyy-MM-dd on each read;
        /// with no setter, changes must go through OverDays.
        /// </summary>
        [Browsable(true), DisplayName("债券到期日"), ColumnWidth(80, -1, -1, true)]
        public string OverDaysText
        {
            get
            {
                return this._overDays.IntToDate().ToString("yyyy-MM-dd");
            }
        }

        [DisplayName("剩余天数"), ColumnWidth(0x55, -1, -1, true), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N0}", RoundMode.None), ColumnFont(true), Browsable(true)]
        public int RemainDays
        {
            get
            {
                return this._remainDays;
            }
            set
            {
                this._remainDays = value;
            }
        }

        /// <summary>
        /// Kept for the row's data but hidden from the grid.
        /// </summary>
        [DisplayName("证券市场"), ColumnWidth(80, -1, -1, true), Browsable(false)]
        public int MarketNo
        {
            get
            {
                return this._marketNo;
            }
            set
            {
                this._marketNo = value;
            }
        }

        /// <summary>
        /// Stores the raw fund id; the CellTranslate attribute links the column to FundName in
        /// IFundCacheTable, keyed by FundId, so the cell can show a name in place of the number.
        /// </summary>
        [Browsable(true), DisplayName("产品"), ColumnWidth(110, -1, -1, true), CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { "FundId" }, new Type[0])]
        public int FundId
        {
            get
            {
                return this._fundId;
            }
            set
            {
                this._fundId = value;
            }
        }

        /// <summary>
        /// Same lookup pattern as FundId, using AssetName from IAssetCacheTable keyed by AssetId.
        /// </summary>
        [Browsable(true), DisplayName("单元"), ColumnShowSupportComboFloor(false), CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" }, new Type[0]), ColumnWidth(110, -1, -1, true)]
        public int AssetId
        {
            get
            {
                return this._assetId;
            }
            set
            {
                this._assetId = value;
            }
        }

        /// <summary>
        /// Same lookup pattern, using CombiName from ICombiCacheTable keyed by ComboId.
        /// </summary>
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { "ComboId" }, new Type[0]), DisplayName("组合"), ColumnWidth(110, -1, -1, true), ColumnShowSupportComboFloor(true), Browsable(true)]
        public int ComboId
        {
            get
            {
                return this._comboId;
            }
            set
            {
                this._comboId = value;
            }
        }
    }
}
