/*
 * Holds one row of the deal confirmation result grid, which the caller fills through the settable
 * properties. The attributes on each property set the column's header text, width, colour, font,
 * number format and whether the column is shown, and integer ids are translated to names through
 * the cache tables. The only computed member is Reslut, which turns ErrorNo into a success or
 * failure label, so ErrorNo must be set before the grid reads that column.
 */
using O.BizCommon.EquityCache;
using O.Common.Skin;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.Public;
using O.BizCommon;
using O.Common.GlobalContext;
using O.EquityCommon;
using O.BizControl;
using System.ComponentModel;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Implements IResultForm, so the result grid can take these rows; every value is a plain
    /// auto-property except Reslut.
    /// </summary>
    public class DealConfirmDialog : IResultForm
    {
        [DisplayName("成交序号")]
        [ColumnWidthAttribute(80)]
        [Browsable(true)]
        public int DetailSequnce
        {
            get;
            set;
        }
        /// <summary>
        /// The CellCustomImage attribute sits on this column, so its text value is what the image
        /// cell is given to work with.
        /// </summary>
        [DisplayName("执行结果")]
        [CellCustomImageAttribute]
        [ColumnWidthAttribute(80)]
        [Browsable(true)]
        public string Reslut
        {
            get
            {
              
                    // Any non-zero ErrorNo, negative included, gives the failure text; a new
                    // object keeps ErrorNo at its default 0 and so reports success until an error
                    // is set.
                    if (ErrorNo != 0)
                    {
                        return "失败";
                    }

                    return "成功";
            }
        }

        [DisplayName("证券代码")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.FiexedIncomeControl)]
        [ColumnFont(true)]
        [Browsable(true)]
        public string ReportCode
        {
            get;
            set;
        }
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ReverseRepoBg)]
        [ColumnWidth(80)]
        public string StockName
        {
            get;
            set;
        }
        /// <summary>
        /// Browsable(false) keeps the market number in the row without showing a column for it.
        /// </summary>
        [DisplayName("交易市场")]
        [Browsable(false)]
        public int MarketNo
        {
            get;
            set;
            
        }
        /// <summary>
        /// The stored value is an integer code; CellDictionary turns it into display text through
        /// dictionary group i610403, and EntrustDirectionCellColor picks the cell colour.
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [EntrustDirectionCellColor]
        [CellDictionary((int)DBDictionaryGroup.i610403)]
        [ColumnWidth(75)]
        public int EntrustDirection
        {
            get;
            set;
        }

        /// <summary>
        /// The N0 format shows thousands separators and no decimals, so 12345.6 is shown as
        /// "12,346".
        /// </summary>
        [DisplayName("成交数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.f, "{0:N0}")]
        [ColumnWidth(75)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Reverse2Num)]
        [Browsable(true)]
        public double Value
        {
            get;
            set;
        }

        /// <summary>
        /// The N3 format always shows three decimals, so 101.5 is shown as "101.500".
        /// </summary>
        [DisplayName("成交价格")]
        [CellNumberDisplayFormat(NumberDisplayFormat.f, "{0:N3}")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.Reverse2Price)]
        [ColumnFont(true)]
        [Browsable(true)]
        public double Price
        {
            get;
            set;
        }
        /// <summary>
        /// The grid shows the FundName from the fund cache table for this id, not the number
        /// itself.
        /// </summary>
        [DisplayName("产品")]
        [ColumnWidth(80)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        public int FundId
        {
            get;
            set;
        }
        /// <summary>
        /// ColumnShowSupportComboFloor is false here and true on ComboId, so the two translated
        /// columns differ only in that setting besides their table and width.
        /// </summary>
        [DisplayName("单元")]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        public int AssetId
        {
            get;
            set;
        }
        [DisplayName("组合")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [ColumnWidth(150)]
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        public int ComboId
        {
            get;
            set;
        }
        [DisplayName("指令序号")]
        [ColumnWidth(80)]
        [Browsable(false)]
        public int InsId
        {
            get;
            set;
        }
        /// <summary>
        /// Hidden from the grid, but it is the only input to the Reslut column.
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(false)]
        public int ErrorNo
        {
            get;
            set;
        }
        [DisplayName("错误信息")]
        [Browsable(true)]
        public string ErrorInfo
        {
            get;
            set;
        }
    }

}
