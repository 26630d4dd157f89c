/*
 * Grid row model for swap cash flows. Each row either wraps a cache record or holds values that
 * callers set directly. With a cache attached, the deal number and settle date are read from the
 * record on every get. The record's confirmed and forecast balances go to the pay pair when
 * RateexchangeType is '1' and to the charge pair when it is '2'. The subtotal and net columns are
 * recomputed from those getters on each read. The attributes set the column heading, width, font,
 * number format and visibility.
 */
using System.ComponentModel;
using O.BizCommon.FixCache;
using O.BizControl.GridControls;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public class IrsCashFlowEntity
    {
        /// <summary>
        /// Null when the parameterless constructor is used. In that case every getter returns its
        /// stored field, so the row shows only what the setters put in.
        /// </summary>
        private IRateExchangeCashFlowCache rateExchangeCashFlowCache;
        private int dealNo;
        private int settleDate;
        private double payConfirmBalance;
        private double payForcastBalance;
        private double paySummary;
        private double chargeConfirmBalance;
        private double chargeForcastBalance;
        private double chargeSummary;
        private double cleanConfirmBalance;
        private double cleanForcastBalance;
        private double _cleanBalanceTotal;

        /// <summary>
        /// Builds a detached row whose values come only from the setters. Unset balances stay at 0.
        /// </summary>
        public IrsCashFlowEntity()
        {
        }

        /// <summary>
        /// Attaches a cache record. The getters then read through to it on each access, so the row
        /// follows the record's current values instead of a snapshot.
        /// </summary>
        public IrsCashFlowEntity(IRateExchangeCashFlowCache cache)
        {
            rateExchangeCashFlowCache = cache;
        }

        [DisplayName("成交编号")]
        [Browsable(false)]
        [ColumnFont(true)]
        public int DealNo
        {
            get
            {
                // The field is refreshed from the cache before it is returned. While a cache is
                // attached, any value given to the setter is replaced on the next read.
                if (null != rateExchangeCashFlowCache)
                    dealNo = rateExchangeCashFlowCache.RealdealSerialNo;
                return dealNo;
            }
            set { dealNo = value; }
        }

        [DisplayName("结算日期")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "0000/00/00")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int SettleDate
        {
            get
            {
                if (null != rateExchangeCashFlowCache)
                    settleDate = rateExchangeCashFlowCache.SettleDate;
                return settleDate;
            }
            set { settleDate = value; }
        }

        [ColumnWidth(80)]
        [ColumnFont(true)]
        [DisplayName("支付已确定(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [Browsable(true)]
        public double PayConfirmBalance
        {
            get
            {
                // The pay side takes cache values only for type '1'. For any other type, or with
                // no cache, the stored field is returned, which is 0 unless set.
                if (null == rateExchangeCashFlowCache || rateExchangeCashFlowCache.RateexchangeType != '1')
                    return payConfirmBalance;
                payConfirmBalance = rateExchangeCashFlowCache.IrsConfirmBalance;
                return payConfirmBalance;
            }
            set { payConfirmBalance = value; }
        }

        [DisplayName("支付预测(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        public double PayForcastBalance
        {
            get
            {
                // Mirrors PayConfirmBalance but takes the forecast amount, under the same type '1'
                // gate.
                if (null == rateExchangeCashFlowCache || rateExchangeCashFlowCache.RateexchangeType != '1')
                    return payForcastBalance;
                payForcastBalance = rateExchangeCashFlowCache.IrsForecastBalance;
                return payForcastBalance;
            }
            set { payForcastBalance = value; }
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [DisplayName("支付小计(元)")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [ColumnFont(true)]
        public double PaySummary
        {
            get
            {
                // Built from the two getters rather than the fields, so it follows the cache's
                // type routing. Example: confirmed 100 plus forecast 50 gives 150.
                paySummary = PayConfirmBalance + PayForcastBalance;
                return paySummary;
            }
            set { paySummary = value; }
        }

        [ColumnWidth(80)]
        [DisplayName("收取已确定(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [ColumnFont(true)]
        [Browsable(true)]
        public double ChargeConfirmBalance
        {
            get
            {
                // Mirror of the pay side, gated on type '2'. A record carries one type, so at most
                // one of the pay or charge pairs is filled from the cache; the other keeps its
                // fields.
                if (null == rateExchangeCashFlowCache || rateExchangeCashFlowCache.RateexchangeType != '2')
                    return chargeConfirmBalance;
                chargeConfirmBalance = rateExchangeCashFlowCache.IrsConfirmBalance;
                return chargeConfirmBalance;
            }
            set { chargeConfirmBalance = value; }
        }

        [DisplayName("收取预测(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        public double ChargeForcastBalance
        {
            get
            {
                if (null == rateExchangeCashFlowCache || rateExchangeCashFlowCache.RateexchangeType != '2')
                    return chargeForcastBalance;
                chargeForcastBalance = rateExchangeCashFlowCache.IrsForecastBalance;
                return chargeForcastBalance;
            }
            set { chargeForcastBalance = value; }
        }

        [DisplayName("收取小计(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [Browsable(true)]
        public double ChargeSummary
        {
            get
            {
                // Recomputed on each read, so a value given to the setter does not survive the
                // next get.
                chargeSummary = ChargeConfirmBalance + ChargeForcastBalance;
                return chargeSummary;
            }
            set { chargeSummary = value; }
        }

        [DisplayName("净收取已确认(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [Browsable(true)]
        public double CleanConfirmBalance
        {
            get
            {
                // Charge minus pay. Example: a type '1' record with a confirmed amount of 100 and
                // unset charge fields gives 0 - 100 = -100.
                cleanConfirmBalance = ChargeConfirmBalance - PayConfirmBalance;
                return cleanConfirmBalance;
            }
            set { cleanConfirmBalance = value; }
        }

        [DisplayName("净收取预测(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public double CleanForcastBalance
        {
            get
            {
                // Same subtraction for the forecast amounts. For a type '2' record with a forecast
                // of 40 and unset pay fields, this gives 40.
                cleanForcastBalance = ChargeForcastBalance - PayForcastBalance;
                return cleanForcastBalance;
            }
            set { cleanForcastBalance = value; }
        }

        [DisplayName("净收取小计(元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MoneyTwithComma, "{0:N2}")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [Browsable(true)]
        public double CleanBalanceTotal
        {
            get
            {
                // Equals CleanConfirmBalance plus CleanForcastBalance, because both subtotals are
                // sums of the same getters. Example: pay 100 + 50 and charge 0 gives 0 - 150 =
                // -150.
                _cleanBalanceTotal = ChargeSummary - PaySummary;
                return _cleanBalanceTotal;
            }
            set { _cleanBalanceTotal = value; }
        }
    }
}
