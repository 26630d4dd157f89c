/*
 * Presents one cached bank deal confirmation record as a read-only grid row. CacheViewModel
 * supplies the record as CacheItem, and every public property here has only a getter. Most getters
 * return one CacheItem field. Some turn a stored number into display text, and others compute a
 * value, such as the settlement amount at maturity. Names for the counterparty, the security, the
 * dictionary entries, the product, the unit and the portfolio come from the client cache reader on
 * each read. Interest rate swap columns come from a second cached detail record keyed by
 * DealConfirmNo, and they fall back to 0, an empty string or '\0' when no detail record exists.
 */
using System.Collections.Generic;

using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The System.ComponentModel attributes on each property decide the grid layout. DisplayName
    /// gives the column header and Browsable(false) keeps a property out of the visible columns, so
    /// those properties serve only as keys or as inputs to other getters. Several hidden numeric
    /// properties have a visible text twin that carries the same header.
    /// </summary>
    public class BankAllDealEntity : CacheViewModel<IBankDealConfirmCache>
    {
        [System.ComponentModel.Browsable(false)]
        public int TradeFormType 
        {
            // Hidden copy of TradeInterfaceType. DueSettleBalance reads it to choose its formula,
            // so changing this getter also changes how that amount is worked out.
            get { return CacheItem.TradeInterfaceType; }
        }
        /// <summary>
        /// Lazily loaded counterparty record, shared by the TradeRival and TradeRivalName getters.
        /// It stays null until TradeRival is first read.
        /// </summary>
        ITradeRivalCache _tradeRival = null;
        [System.ComponentModel.DisplayName("交易对手缓存")]
        [System.ComponentModel.Browsable(false)]
        public ITradeRivalCache TradeRival 
        {
            get 
            {
                // The lookup runs again both when nothing has been loaded yet and when the held
                // record reports IsNull(). A counterparty that was missing on an earlier read can
                // therefore still be picked up once it appears in the cache.
                if (_tradeRival == null || _tradeRival.IsNull())
                {
                    // The key is TradeRivalNo, which reads CacheItem.TradeRivalNo on each call. If
                    // CacheItem is ever swapped for a record with a different counterparty, the
                    // field keeps the old entry as long as that entry is not IsNull().
                    _tradeRival = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRival.GetPK(this.TradeRivalNo, false);
                }
                return _tradeRival;
            }
        }
        /// <summary>
        /// Dates are stored as int. The "0000/00/00" mask splits the digits into groups of four,
        /// two and two with slashes between them. The other date columns in this class use the same
        /// mask.
        /// </summary>
        [System.ComponentModel.DisplayName("日期")]
        [ColumnWidth(88,-1,-1,true)]
        [System.ComponentModel.Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int BusinessDate
        {
            get
            {
                return CacheItem.BusinessDate;
     
            }
        }
        [System.ComponentModel.DisplayName("指令批号")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        public int InsBatchSerialNo
        {
            get
            {
                return CacheItem.InsBatchSerialNo;

            }
        }

        [System.ComponentModel.DisplayName("指令序号")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        public int InsId
        {
            get
            {
                return CacheItem.InsId;
            }
        }
        [System.ComponentModel.DisplayName("成交编号")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        public int DealConfirmNo
        {
            get
            {
                // The grid column is named DealConfirmNo, but it reads RealdealSerialNo.
                // RateExchangeDealDetail also uses this value as its lookup key, so the swap
                // columns depend on it.
                return CacheItem.RealdealSerialNo;
            }
        }
        [System.ComponentModel.DisplayName("成交状态")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        public char RollbackStatus
        {
            get
            {
                return CacheItem.RollbackStatus;
            }
        }
        /// <summary>
        /// The raw code is shown through dictionary 460010 by CellDictionaryAttribute. The getter
        /// itself does no translation.
        /// </summary>
        [System.ComponentModel.DisplayName("交易类型")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellDictionaryAttribute(460010,new string[]{},new string[]{})]
        public int TradeInterfaceType
        {
            get {
                return CacheItem.TradeInterfaceType;
            }
        }
        [System.ComponentModel.DisplayName("证券代码")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportReadOnly, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public string StockCode
        {
            get {
                // The stock code column shows CacheItem.ReportCode. StockName uses this same value
                // as half of its lookup key.
                return CacheItem.ReportCode;
            }
        }
        [System.ComponentModel.DisplayName("证券名称")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(120,-1,-1,true)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportEditable, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public string StockName
        {
            get {
                // The name is looked up afresh on each read, keyed on both ReportCode and
                // MarketNo, so the same code in two markets can give two different names. The
                // result is not cached in a field, unlike TradeRival.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(StockCode, CacheItem.MarketNo, false).StockName;
            }
        }
        [System.ComponentModel.DisplayName("委托方向")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(95,-1,-1,true)]
        [CellDictionaryAttribute(610403,new string[]{},new string[]{})]
        public int EntrustDirection
        {
            get {
                return CacheItem.EntrustDirection;
            }
        }
        /// <summary>
        /// The header states ten-thousand units, and the getter divides FaceBalance to match. For
        /// example, a FaceBalance of 5000000 shows as 500.0000 under the {0:N4} format.
        /// </summary>
        [System.ComponentModel.DisplayName("券面总额(万元)")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportDealAmount, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double DealAmount 
        {
            // Dividing by the double literal 10000d makes the division floating-point, so
            // fractions such as 12345 / 10000 = 1.2345 are kept and not cut off.
            get { return CacheItem.FaceBalance / 10000d; }
        }
        /// <summary>
        /// Hidden raw clearing code. ClearSpeedString is the visible column with the same header
        /// and turns this code into text.
        /// </summary>
        [System.ComponentModel.DisplayName("清算速度")]
        [System.ComponentModel.Browsable(false)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(710052,new string[]{},new string[]{})]
        public int ClearSpeed
        {
            get {
                return CacheItem.ClearSpeed;
            }
        }
        [System.ComponentModel.DisplayName("清算速度")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        public string ClearSpeedString
        {
            get
            {
                // For trade interface type 46, a fixed label is returned and the dictionary is not
                // consulted at all. All other types go through the dictionary lookup below.
                if (CacheItem.TradeInterfaceType ==46)
                {
                    return "定期存款";
                }
                // The stored ClearSpeed is converted to its string form because dictionary 710052
                // is keyed by string codes. The row's SubDicName is what the cell shows. The same
                // dictionary id is named on the hidden ClearSpeed column.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(710052, CacheItem.ClearSpeed.ToString(), false).SubDicName;
            }
        }

        /// <summary>
        /// Hidden key for the counterparty. It feeds both the TradeRival lookup and the guard in
        /// TradeRivalName.
        /// </summary>
        [System.ComponentModel.DisplayName("交易对手")]
        [System.ComponentModel.Browsable(false)]
        public int TradeRivalNo 
        {
            get { return this.CacheItem.TradeRivalNo; }
        }
        [System.ComponentModel.DisplayName("交易对手")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(120,-1,-1,true)]
        public string TradeRivalName
        {
            get {
                // A counterparty number of 0 or below leads straight to an empty cell. In that
                // case TradeRival is never read, so no cache lookup is made for a deal without a
                // counterparty.
                if (TradeRivalNo > 0)
                {
                    // Goes through the lazy TradeRival property, so only the first read, or a read
                    // after the held record turned IsNull(), reaches the cache reader.
                    return TradeRival.TraderivalName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Hidden contact id, read from CacheItem.ContactId. LinkManNoText tests it before looking
        /// up a name.
        /// </summary>
        [System.ComponentModel.DisplayName("对手方联系人序号")]
        [System.ComponentModel.Browsable(false)]
        public int LinkManNo
        {
            get {
                return CacheItem.ContactId;
            }
        }
        ITradeRivalLinkmanCache _linkMan = null;
        [System.ComponentModel.DisplayName("交易对手联系人缓存")]
        [System.ComponentModel.Browsable(false)]
        public ITradeRivalLinkmanCache LinkMan
        {
            get
            {
                if (_linkMan != null)
                {
                    _linkMan.IsNull();
                }
                return _linkMan;
            }
        }

        /// <summary>
        /// Hidden text column for the contact's name. It stays empty unless ContactId is positive.
        /// </summary>
        [System.ComponentModel.DisplayName("对手方联系人")]
        [System.ComponentModel.Browsable(false)]
        [ColumnWidth(120,-1,-1,true)]
        public string LinkManNoText
        {
            get
            {
                if (LinkManNo > 0)
                {
                    // This lookup goes to the cache on each read with CacheItem.ContactId. It does
                    // not reuse any stored field.
                    return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRivalLinkman.GetPK(CacheItem.ContactId, false).Linkman;
                }
                return string.Empty;
            }
        }
        [System.ComponentModel.DisplayName("净价价格")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportPrice, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double NetPrice
        {
            get
            {
                return CacheItem.NetPrice;
            }
        }
        [System.ComponentModel.DisplayName("分销价格")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportPrice, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double InsPrice
        {
            get
            {
                return CacheItem.NetPrice;
            }
        }
        /// <summary>
        /// Maturity-side prices and interest are passed through from the cached record unchanged.
        /// Prices use four decimals and interest amounts use two, as set by the
        /// CellNumberDisplayFormat strings.
        /// </summary>
        [System.ComponentModel.DisplayName("到期交易净价")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportPrice, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double ExpireNetPrice 
        {
            get { return CacheItem.ExpireNetPrice; }
        }
        [System.ComponentModel.DisplayName("全价价格")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportPrice, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double FullPrice
        {
            get
            {
                return this.CacheItem.FullPrice;
            }
        }
        [System.ComponentModel.DisplayName("到期全价价格")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportPrice, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double ExpireFullPrice 
        {
            get { return CacheItem.ExpireFullPrice; }
        }
        /// <summary>
        /// Accrued interest is shown with two decimals ({0:N2}), while the price columns around it
        /// use four.
        /// </summary>
        [System.ComponentModel.DisplayName("应计利息")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportAccrual, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double Intr
        {
            get
            {
                return CacheItem.Intr;
            }
        }
        [System.ComponentModel.DisplayName("到期应计利息")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportAccrual, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double ExpireInterest 
        {
            get { return this.CacheItem.ExpireInterest; }
        }
        /// <summary>
        /// The yields and rates in the columns that follow are shown as stored, with no scaling.
        /// The "(%)" in the header suggests the stored values are already percentages, unlike
        /// OwnerRate and RivalRate further down, which scale their source.
        /// </summary>
        [System.ComponentModel.DisplayName("首期收益率(%)")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        public double FirstYield
        {
            get {
                return CacheItem.FirstYieldRate;
            }
        }
        [System.ComponentModel.DisplayName("到期收益率(%)")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        public double Yield 
        {
            get { return this.CacheItem.MatureYield; }
        }
        [System.ComponentModel.DisplayName("回购利率(%)")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportPrice, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double HgRate
        {
            get
            {
                return this.CacheItem.HgRate;
            }
        }
        /// <summary>
        /// HgDays is a double while UseDays below is an int. DueSettleBalance uses UseDays, not
        /// HgDays, when it computes its value.
        /// </summary>
        [System.ComponentModel.DisplayName("回购天数")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnFont(true)]
        public double HgDays 
        {
            get { return this.CacheItem.HgDays; }
        }
        /// <summary>
        /// Actual days the funds are held, as stored. It is an input to the DueSettleBalance
        /// formula for trade type 40.
        /// </summary>
        [System.ComponentModel.DisplayName("实际占款天数")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        public int UseDays 
        {
            get { return this.CacheItem.UseDays; }
        }
        /// <summary>
        /// The deal amount is read straight from DealBalance. It is not derived from FaceBalance or
        /// the prices.
        /// </summary>
        [System.ComponentModel.DisplayName("成交金额")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportAccrual, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double DealBalance 
        {
            get { return CacheItem.DealBalance; }
        }
        [System.ComponentModel.DisplayName("到期结算金额")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportAccrual, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double DueSettleBalance 
        {
            get {
                // Only trade type 40 computes the maturity amount here. Every other type shows the
                // stored ExpireSettleBalance.
                if (this.TradeFormType == 40)
                {
                    // Simple interest on a 365-day year, with HgRate taken as a percentage. For
                    // example, FaceBalance 1000000, UseDays 7 and HgRate 2.5 give 7 × 2.5 = 17.5,
                    // then / 100 = 0.175, then / 365 ≈ 0.00047945, so the result is about
                    // 1000479.45. UseDays × HgRate is an int times a double, so the whole chain
                    // stays floating-point and no integer division drops the fraction.
                    return CacheItem.FaceBalance * (1 + this.UseDays * this.HgRate / 100 / 365);
                }

                    // For all trade types other than 40, the stored settlement balance is returned
                    // unchanged.
                    return CacheItem.ExpireSettleBalance ;
            }
        }
        [System.ComponentModel.DisplayName("总费用")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportAccrual, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double FeeJy 
        {
            get { return CacheItem.TotalFee; }
        }
        /// <summary>
        /// The first settlement date is passed through as stored. Unlike SecondSettleDate, it is
        /// not checked for being positive.
        /// </summary>
        [System.ComponentModel.DisplayName("首次结算日期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int FirstSettleDate
        {
            get
            {
                return CacheItem.FirstSettleDate;
            }
        }
        [System.ComponentModel.DisplayName("到期交割日期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int SecondSettleDate
        {
            get
            {
                // Any stored value of 0 or below is shown as 0. For example, a stored -1 becomes
                // 0, so the cell shows the same for a negative value as for a missing date.
                if (CacheItem.ExpireSettleDate > 0)
                {
                    return CacheItem.ExpireSettleDate;
                }
                return 0;
            }
        }
        [System.ComponentModel.DisplayName("首次结算方式")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellDictionaryAttribute(470023,new string[]{},new string[]{})]
        public string FirstSettleType
        {
            get {
                // The code is returned as its string form so that dictionary 470023 on this column
                // can match it. SecondSettleType below uses the same dictionary for the
                // maturity-side code.
                return CacheItem.FirstSettleType.ToString();
            }
        }
        [System.ComponentModel.DisplayName("到期结算方式")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellDictionaryAttribute(470023,new string[]{},new string[]{})]
        public string SecondSettleType
        {
            get {
                return CacheItem.ExpireSettleType.ToString();
            }
        }
        [System.ComponentModel.DisplayName("手续费方式")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellDictionaryAttribute(60117,new string[]{},new string[]{})]
        public string FeeDealType
        {
            get {
                // The fee handling code is also turned into text for its dictionary column, 60117.
                // The amount itself is in FeeSx below, and the total of all fees is in FeeJy
                // above.
                return CacheItem.FeeDealType.ToString();
            }
        }
        [System.ComponentModel.DisplayName("手续费")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportAccrual, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double FeeSx
        {
            get {
                return CacheItem.FeeSx;
            }
        }

        /// <summary>
        /// Cached swap detail for this deal. All of the swap columns below read it through the
        /// RateExchangeDealDetail getter, never through this field directly.
        /// </summary>
        IRateExchangeDealDetailCache _rateExchangeDeal = null;
        [System.ComponentModel.DisplayName("利率互换成交明细缓存")]
        [System.ComponentModel.Browsable(false)]
        public IRateExchangeDealDetailCache RateExchangeDealDetail
        {
            get {
                // The lookup runs again when nothing is held yet or the held record reports
                // IsNull(). It is keyed by DealConfirmNo, which is CacheItem.RealdealSerialNo, and
                // read from the FixCache client cache reader, not the one used for names.
                if (_rateExchangeDeal == null || _rateExchangeDeal.IsNull())
                {
                    _rateExchangeDeal = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().RateExchangeDealDetail.GetPK(this.DealConfirmNo, false);
                }
                else
                {
                    // A record that is already held is not fetched again, but RefreshAccessTime is
                    // called on it on every read. Each swap column calls this getter twice, once
                    // for its guard and once for its value, so a single cell read touches it two
                    // times.
                    _rateExchangeDeal.RefreshAccessTime();
                }
                return _rateExchangeDeal;
            }
        }
        /// <summary>
        /// Swap columns start here. Each one first checks that a detail record exists and otherwise
        /// shows a neutral value, so deals that are not swaps show zeros, blanks and '\0' rather
        /// than reaching into a missing record.
        /// </summary>
        [System.ComponentModel.DisplayName("名义本金(万元)")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        [ColumnColor(O.Common.Skin.OSkinManager.ColorSetEnum.ReportAccrual, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None, O.Common.Skin.OSkinManager.ColorSetEnum.None)]
        public double NotionalPrincipalBalance 
        {
            get {
                // When the detail record is missing, the notional shows 0. Otherwise it is scaled
                // to ten-thousand units, the same way DealAmount is.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                // For example, a notional principal of 100000000 shows as 10000.0000.
                return RateExchangeDealDetail.NotionalPrincipalBalance / 10000d; 
            }
        }
        [System.ComponentModel.DisplayName("互换期限")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60116,new string[]{},new string[]{})]
        public string IrsLimitTime
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return string.Empty;
                }
                // The swap term is returned as the stored text, to be matched against dictionary
                // 60116 by the column attribute.
                return RateExchangeDealDetail.IrsLimitTime;
            }
        }
        /// <summary>
        /// This column's header names a value date, but it reads NextCalDate from the detail
        /// record. With no record it shows 0, which the date mask formats like any other integer.
        /// </summary>
        [System.ComponentModel.DisplayName("起息日")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int NextCalcDate 
        {
            get { 
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                return RateExchangeDealDetail.NextCalDate; }
        }
        [System.ComponentModel.DisplayName("到期日")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int ExpireDate 
        {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                return RateExchangeDealDetail.ExpireDate; 
            }
        }
        /// <summary>
        /// The first value date comes from IrsFirstBeginDate. It falls back to 0 in the same way as
        /// the other swap date columns.
        /// </summary>
        [System.ComponentModel.DisplayName("首期起息日")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int FirstValueDate 
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                return RateExchangeDealDetail.IrsFirstBeginDate; 
            }
        }
        [System.ComponentModel.DisplayName("本方利率")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        public double OwnerRate 
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                // The scale factor depends on the entrust direction. Direction 140 multiplies by
                // 100 and any other direction multiplies by 10000. For example, a stored 0.0325
                // shows as 3.2500 for direction 140 and as 325.0000 otherwise.
                if (EntrustDirection == 140)
                {
                    return RateExchangeDealDetail.OwnerRate * 100;
                }
                // This line is reached for every direction other than 140, including directions
                // that have nothing to do with swaps, as long as a detail record exists.
                return RateExchangeDealDetail.OwnerRate * 10000;
            }
        }
        /// <summary>
        /// The owner-side type and convention columns return a single char code, to be matched
        /// against the named dictionary. '\0' is the fallback when no detail record exists.
        /// </summary>
        [System.ComponentModel.DisplayName("本方利率类型")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(40403,new string[]{},new string[]{})]
        public char OwnerRateType
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.OwnerRateType;
            }
        }
        [System.ComponentModel.DisplayName("本方计息天数调整")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60609,new string[]{},new string[]{})]
        public char OwnerCalcDaysType
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.OwnerCalcDaysType;
            }
        }
        [System.ComponentModel.DisplayName("本方计息方法")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60608,new string[]{},new string[]{})]
        public char OwnerCalcMethod
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.OwnerCalcMethod;
            }
        }
        [System.ComponentModel.DisplayName("本方计息基准")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(40362,new string[]{},new string[]{})]
        public char OwnerDaytype
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.OwnerDaytype;
            }
        }
        /// <summary>
        /// The owner-side payment and rate-fixing dates are stored as int, use the same date mask
        /// as the other date columns, and fall back to 0.
        /// </summary>
        [System.ComponentModel.DisplayName("本方首期定期支付日期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int OwnerFirstPayDate 
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                return RateExchangeDealDetail.OwnerFirstPayDate; 
            }
        }
        [System.ComponentModel.DisplayName("本方首次利率确定日")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int OwnerFirstRateDate 
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                return RateExchangeDealDetail.OwnerFirstRateDate; 
            }
        }
        /// <summary>
        /// The reset and payment period columns return stored strings for dictionaries 60114 and
        /// 60067. They fall back to an empty string rather than null.
        /// </summary>
        [System.ComponentModel.DisplayName("本方重置频率")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60114,new string[]{},new string[]{})]
        public string IrsOwnerRatePeriod
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return string.Empty;
                }
                return RateExchangeDealDetail.IrsOwnerRatePeriod;
            }
        }
        [System.ComponentModel.DisplayName("本方支付日调整")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60610,new string[]{},new string[]{})]
        public char OwnerPayDateType
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.OwnerPayDateType;
            }
        }
        [System.ComponentModel.DisplayName("本方支付周期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60067,new string[]{},new string[]{})]
        public string IrsOwnerPayPeriod
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return string.Empty;
                }
                return RateExchangeDealDetail.IrsOwnerPayPeriod;
            }
        }
        [System.ComponentModel.DisplayName("对手方利率")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}", RoundMode.None)]
        public double RivalRate 
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }

                // This mirrors OwnerRate but tests direction 141 instead of 140. For example, a
                // stored 0.03 shows as 3.0000 for direction 141 and as 300.0000 for any other
                // direction. A deal therefore never has both sides scaled by 100.
                if (this.EntrustDirection == 141)
                {
                    return RateExchangeDealDetail.RivalRate * 100;
                }
                return RateExchangeDealDetail.RivalRate * 10000;
            }
        }
        /// <summary>
        /// The counterparty-side columns follow the same pattern as the owner side. They use the
        /// same dictionary ids and the same fallbacks of '\0', 0 and an empty string, and read the
        /// Rival* fields of the same detail record.
        /// </summary>
        [System.ComponentModel.DisplayName("对手方利率类型")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(40403,new string[]{},new string[]{})]
        public char RivalRateType
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.RivalRateType;
            }
        }
        [System.ComponentModel.DisplayName("对手方计息天数调整")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60609,new string[]{},new string[]{})]
        public char RivalCalcDaysType
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.RivalCalcDaysType;
            }
        }
        [System.ComponentModel.DisplayName("对手方计息方法")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60608,new string[]{},new string[]{})]
        public char RivalCalcMethod
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.RivalCalcMethod;
            }
        }
        [System.ComponentModel.DisplayName("对手方计息基准")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(40362,new string[]{},new string[]{})]
        public char RivalDaytype
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.RivalDaytype;
            }
        }
        /// <summary>
        /// Unlike OwnerFirstPayDate, this date column and the rate-fixing date that follows have no
        /// CellNumberDisplayFormat. Their integers are shown without the slash mask.
        /// </summary>
        [System.ComponentModel.DisplayName("对手方首期定期支付日期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        public int RivalFirstPayDate 
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                return RateExchangeDealDetail.RivalFirstPayDate; 
            }
        }
        [System.ComponentModel.DisplayName("对手方首次利率确定日")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        public int RivalFirstRateDate
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                return RateExchangeDealDetail.RivalFirstRateDate; 
            }
        }
        [System.ComponentModel.DisplayName("对手方重置频率")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60114,new string[]{},new string[]{})]
        public string IrsRivalRatePeriod
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return string.Empty;
                }
                return RateExchangeDealDetail.IrsRivalRatePeriod;
            }
        }
        [System.ComponentModel.DisplayName("对手方支付日调整")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60610,new string[]{},new string[]{})]
        public char RivalPayDateType
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                return RateExchangeDealDetail.RivalPayDateType;
            }
        }
        [System.ComponentModel.DisplayName("对手方支付周期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(80,-1,-1,true)]
        [CellDictionaryAttribute(60067,new string[]{},new string[]{})]
        public string IrsRivalPayPeriod
        {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return string.Empty;
                }
                return RateExchangeDealDetail.IrsRivalPayPeriod;
            }
        }
        /// <summary>
        /// The data source code is shown through dictionary 810053. Like the other char columns, it
        /// carries no fallback because it is read straight from CacheItem.
        /// </summary>
        [System.ComponentModel.DisplayName("数据来源")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellDictionaryAttribute(810053,new string[]{},new string[]{})]
        public char BankDealSource
        {
            get {
                return CacheItem.BankDealSource;
            }
        }
        [System.ComponentModel.DisplayName("备注")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(120,-1,-1,true)]
        public string Remark
        {
            get {
                return CacheItem.Remark;
            }
        }
        /// <summary>
        /// The payment date is passed through as stored under the date mask, with no check for
        /// being positive.
        /// </summary>
        [System.ComponentModel.DisplayName("缴款日期")]
        [System.ComponentModel.Browsable(true)]
        [ColumnWidth(100,-1,-1,true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00", RoundMode.None)]
        public int PaymentDate
        {
            get
            {
                return CacheItem.PaymentDate;
            }
        }


        /// <summary>
        /// Hidden product key. FundName uses it to look up the name on each read.
        /// </summary>
        [System.ComponentModel.DisplayName("产品序号")]
        [System.ComponentModel.Browsable(false)]
        public int FundId
        {
            get
            {
                return CacheItem.FundId;
            }
        }
        [System.ComponentModel.DisplayName("产品")]
        [System.ComponentModel.Browsable(true)]
        public string FundName
        {
            get
            {
                // Product, unit and portfolio names are each fetched by id from the client cache
                // reader every time the cell is read. None of them are held in a field.
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Fund.GetPK(FundId, false).FundName;
            }
        }
        [System.ComponentModel.DisplayName("单元序号")]
        [System.ComponentModel.Browsable(false)]
        public int AssetId 
        {
            get
            {
                return CacheItem.AssetId;
            }
        }
        /// <summary>
        /// The unit column sets ColumnShowSupportComboFloor to false, while CombiName below sets it
        /// to true. This is the only difference between the two columns' attributes apart from
        /// their headers.
        /// </summary>
        [System.ComponentModel.DisplayName("单元")]
        [ColumnShowSupportComboFloor(false)]
        [System.ComponentModel.Browsable(true)]
        public string AssetName
        {
            get
            {
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(AssetId, false).AssetName;
            }
        }
        [System.ComponentModel.DisplayName("组合序号")]
        [System.ComponentModel.Browsable(false)]
        public int CombiId
        {
            get
            {
                return CacheItem.CombiId;
            }
        }
        [System.ComponentModel.DisplayName("组合")]
        [ColumnShowSupportComboFloor(true)]
        [System.ComponentModel.Browsable(true)]
        public string CombiName
        {
            get
            {
                return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Combi.GetPK(CombiId, false).CombiName;
            }
        }

        /// <summary>
        /// Left empty. Every column is computed when it is read, from CacheItem or a cache lookup,
        /// so there are no copied values to set up here.
        /// </summary>
        public override void SetValue()
        { }
    }
}
