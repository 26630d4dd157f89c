/*
 * Shows one interest-rate-swap payment record from an IRateExchangePaymentCache as a grid row.
 * Each visible property reads a field straight from the inherited CacheItem, and its attributes
 * set the column header, width, number format and font. Nothing is stored or worked out in
 * advance, so each read shows the cache item as it is at that moment. Only the two rate columns
 * change their value, scaling it to percent and to basis points.
 */
namespace O.BizControl.Bank
{
    using DevExpress.Data;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using O.BizCommon.Cache;
    using O.BizCommon.FixCache;
    using O.BizControl.GridControls;
    using O.Common.GlobalContext;
    using O.Common.Public;
    using O.Common.Skin;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class IrsFixRateDataEntity : CacheViewModel<IRateExchangePaymentCache>
    {
        /// <summary>The column (field name) the cash-flow grids draw by hand.</summary>
        public const string ColumnPriceChangeState = "RateDiff";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IrsFixRateDataEntity()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetValue()
        {
        }

        /// <summary>
        /// Browsable(false) keeps this out of the grid, but code can still read the deal's
        /// RealdealSerialNo through it.
        /// </summary>
        [Browsable(false)]
        public int DealNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.RealdealSerialNo;
            }
        }

        /// <summary>
        /// Dates are held as integers; used as a .NET custom numeric format, the "0000/00/00"
        /// pattern would show 12345678 as 1234/56/78.
        /// </summary>
        [Browsable(true), ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT), DisplayName("开始日期")]
        public int StartDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.CalcData;
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT), Browsable(true), ColumnWidth(80), DisplayName("定息日期")]
        public int NextCalDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.NextCalDate;
            }
        }

        /// <summary>
        /// Shows the cache item's OwnerCalcMethod character as it is, with no conversion.
        /// </summary>
        [DisplayName("定息系数"), Browsable(true), ColumnWidth(80)]
        public char BasicRateRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.OwnerCalcMethod;
            }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N8}", RoundMode.DEFAULT), DisplayName("计息长度"), Browsable(true), ColumnWidth(80), ColumnFont(true)]
        public double IrsRateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.IrsRateTime;
            }
        }

        [ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT), DisplayName("结束日期"), Browsable(true)]
        public int EndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.EndDate;
            }
        }

        [Browsable(true), DisplayName("结算日期"), ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.General, "0000/00/00", RoundMode.DEFAULT)]
        public int SettleDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.CacheItem.SettleDate;
            }
        }

        [ColumnFont(true), ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N4}", RoundMode.DEFAULT), Browsable(true), DisplayName("定息利率(%)")]
        public double YearRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The cache holds the rate as a fraction, so 0.0325 becomes 3.25 and displays as
                // 3.2500 under {0:N4}.
                return (base.CacheItem.YearRate * 100d);
            }
        }

        [ColumnWidth(80), ColumnFont(true), CellNumberDisplayFormat(NumberDisplayFormat.General, "{0:N4}", RoundMode.DEFAULT), DisplayName("利息利差(BPS)"), Browsable(true)]
        public double RateDiff
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Multiplying by 10000 turns a fraction into basis points: a BasicRate of 0.0015
                // gives 15, shown as 15.0000.
                return (base.CacheItem.BasicRate * 10000d);
            }
        }
    }
}
