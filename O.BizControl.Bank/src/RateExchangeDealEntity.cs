/*
 * Wraps one bank deal confirmation cache record as a row of the interest rate swap deal grid,
 * where each public property is a column and its attributes set the caption, width, number format,
 * colour and dictionary or name translation. Fields kept on the confirmation record itself are
 * read straight from CacheItem. Swap terms come from a separate detail record that
 * RateExchangeDealDetail looks up by DealNo and holds in a field. Every getter backed by that
 * detail checks it first and returns 0, Const.NULLSTR or '\0' when it is absent, so a row still
 * renders before its detail is in the cache. Notional and the two rates are rescaled for display,
 * and the other values pass through unchanged.
 */
#region 命名空间
using System;
using System.ComponentModel;
using O.Common.Thread;
using O.BizControl.GridControls;
using O.Common.Public;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.Common.Skin;
#endregion 

namespace O.BizControl.Bank
{
    #region RateExchangeDealEntity

    /// <summary>
    /// The row is bound to an IBankDealConfirmCache item through CacheItem. The swap details live
    /// in a second cache and are joined on demand rather than copied, so each read shows whatever
    /// that cache holds at the time.
    /// </summary>
    public class RateExchangeDealEntity : CacheViewModel<IBankDealConfirmCache> 
    {
        /// <summary>The grid columns (field names) that the swap deal list draws by hand.</summary>
        public const string FIELD_ENTRUSTDIRECTION = "EntrustDirection";
        /// <summary>
        /// These strings equal the names of the OwnerRate, RivalRate and RollbackStatus properties
        /// below, as FIELD_ENTRUSTDIRECTION does for EntrustDirection, so they must be kept in step
        /// if one of those properties is renamed.
        /// </summary>
        public const string FIELD_OWNERRATE = "OwnerRate";
        public const string FIELD_RIVALRATE = "RivalRate";
        public const string FIELD_ROLLBACKSTATUS = "RollbackStatus";
        public const string FIELD_OWNERBID = "OwnerBid";
        public const string FIELD_OWNERASK = "OwnerAsk";
        public const string FIELD_RIVALBID = "RivalBid";
        public const string FIELD_RIVALASK = "RivalAsk";

        #region 字段
        /// <summary>
        /// Cached handle to the swap detail record. It is filled and refreshed only by the
        /// RateExchangeDealDetail getter, and other members should read through that getter rather
        /// than this field.
        /// </summary>
        IRateExchangeDealDetailCache _rateExchangeDeal;
        #endregion
        #region CacheViewModel实现
        /// <summary>
        /// 利率互换成交明细缓存表中流水号
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("成交序号")]
        [Browsable(true)]
        [ColumnFont(true)]
        public int DealNo
        {
            // Besides being shown, this serial number is the key that RateExchangeDealDetail
            // passes to GetPK, which is what ties this row to its swap detail record.
            get { return CacheItem.RealdealSerialNo; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("成交状态")]
        [Browsable(true)]
        public char RollbackStatus
        {
            // Read from the confirmation record, not the swap detail, so this column has a value
            // even when the detail is missing.
            get { return CacheItem.RollbackStatus; }
        }
        /// <summary>
        /// 委托方向
        /// </summary>
        [CellDictionary(610403, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("委托方向")]
        [Browsable(true)]
        public int EntrustDirection {
            // Besides filling its own column, this value decides the scale factor in OwnerRate and
            // RivalRate.
            get { return CacheItem.EntrustDirection; }
        }

        /// <summary>
        /// /利率互换成交明细
        /// </summary>
        [Browsable(false)]
        [DisplayName("利率互换成交明细缓存")]
        public IRateExchangeDealDetailCache RateExchangeDealDetail
        {
            // Each read either reloads the detail or touches it, and the getters below call this
            // property up to three times per value, so a single cell read can run this logic
            // several times.
            get
            {
                // The lookup is repeated while the held reference is null or reports IsNull(), so
                // a detail record that reaches the cache after this row was built is picked up on
                // a later read instead of staying empty.
                if (_rateExchangeDeal == null || _rateExchangeDeal.IsNull())
                {
                    // Uses the client cache reader from the FixCache namespace, which is a
                    // different interface from the O.BizCommon.Cache reader used for TradeRival.
                    // The detail is keyed by DealNo.
                    _rateExchangeDeal = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().RateExchangeDealDetail.GetPK(DealNo, false);
                }
                else
                {
                    // A detail that is already held is not looked up again. Only its access time
                    // is updated, which keeps the entry marked as recently used in that cache.
                    _rateExchangeDeal.RefreshAccessTime();
                }
                // The value returned can still be null or an IsNull() record when no detail exists
                // for DealNo, which is why every caller repeats the check.
                return _rateExchangeDeal;
            }
        }

        /// <summary>
        /// 名义本金
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.ExLongRate, OSkinManager.ColorSetEnum.TransparentBackColor, OSkinManager.ColorSetEnum.TransparentBackColor, OSkinManager.ColorSetEnum.TransparentBackColor)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("名义本金(万元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double NotionalPrincipalBalance
        {
            get 
            {
                // This guard is the same one each detail-backed getter uses: 0 for numbers,
                // Const.NULLSTR for strings and '\0' for codes when the detail is absent.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else {
                    // The column caption is in units of ten thousand, so the raw balance is
                    // divided by 10000. For example, 50,000,000 becomes 5000 and shows as
                    // 5,000.0000 under the N4 format.
                    return (RateExchangeDealDetail.NotionalPrincipalBalance)/10000;
                }
                     
            }
        }

        /// <summary>
        /// 互换期限
        /// </summary>
        [CellDictionary(60116, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("互换期限")]
        [Browsable(true)]
        public string IrsLimitTime
        {
            get
            {
                // An absent detail gives Const.NULLSTR, which the period dictionary column then
                // translates.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return Const.NULLSTR;
                }
                else
                {
                    // The raw period code is returned as it is, and the dictionary attribute on
                    // the property turns it into display text.
                    return RateExchangeDealDetail.IrsLimitTime;
                }
            }
        }

        /// <summary>
        /// 下起息日
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("起息日")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.KeepSourceValue)]
        public int NextCalcDate {
            get {
                // The integer date comes back with no conversion. The 0000/00/00 format splits its
                // digits 4/2/2, so 12345678 is drawn as 1234/56/78.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    // The column is captioned as value date but reads the detail's NextCalDate
                    // field.
                    return RateExchangeDealDetail.NextCalDate;
                }
            }
        }

        /// <summary>
        /// 到期日
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("到期日")]
        [Browsable(true)]
        public int ExpireDate {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    return RateExchangeDealDetail.ExpireDate;
                }
            }
        }

        /// <summary>
        /// 首期起息日
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("首期起息日")]
        [Browsable(true)]
        public int FirstValueDate {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    // Reads IrsFirstBeginDate from the detail under a different property name.
                    return RateExchangeDealDetail.IrsFirstBeginDate;
                }
            }
        }

        /// <summary>
        /// 本方利率
        /// </summary>
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方利率")]
        [Browsable(true)]
        public double OwnerRate {
            get
            {
                // An absent detail returns 0 before EntrustDirection is consulted, so no scaling
                // happens in that case.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    // Only an EntrustDirection of exactly 140 takes the ×100 branch, and every
                    // other value, including 0, is multiplied by 10000. With a stored rate of
                    // 0.025, this column shows 2.5000 for 140 and 250.0000 otherwise.
                    if (EntrustDirection == 140)
                    {
                        return RateExchangeDealDetail.OwnerRate * 100;
                    }
                    else {
                        // The ×10000 scale is the same one RivalRate applies when its direction
                        // test fails.
                        return RateExchangeDealDetail.OwnerRate * 10000;
                    }
                    
                }
            }
        }

        /// <summary>
        /// 本方利率类型
        /// </summary>
        [CellDictionary(40403, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方利率类型")]
        [Browsable(true)]
        public char OwnerRateType {
            get {
                // The '\0' fallback is what the 40403 dictionary receives when there is no detail,
                // and the same holds for the other char codes below with their own dictionaries.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.OwnerRateType;
                }
            }
        }

        /// <summary>
        /// 本方计息天数调整
        /// </summary>
        [CellDictionary(60609, new string[] { }, new string[] { })]
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方计息天数调整")]
        public char OwnerCalcDaysType {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.OwnerCalcDaysType;
                }
            }
        }

        /// <summary>
        /// 本方计息方法
        /// </summary>
        [CellDictionary(60608, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方计息方法")]
        [Browsable(true)]
        public char OwnerCalcMethod {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.OwnerCalcMethod;
                }
            }
        }

        /// <summary>
        /// 本方计息基准
        /// </summary>
        [CellDictionary(40362, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方计息基准")]
        [Browsable(true)]
        public char OwnerDaytype {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.OwnerDaytype;
                }
            }
        }

        /// <summary>
        /// 本方首期定期支付日期
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方首期定期支付日期")]
        [Browsable(true)]
        public int OwnerFirstPayDate {
            // OwnerFirstPayDate and OwnerFirstRateDate return the detail's integer date, with 0
            // when it is absent.
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    return RateExchangeDealDetail.OwnerFirstPayDate;
                }
            }
        }

        /// <summary>
        /// 本方首次利率确定日
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方首次利率确定日")]
        [Browsable(true)]
        public int OwnerFirstRateDate {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    return RateExchangeDealDetail.OwnerFirstRateDate;
                }
            }
        }

        /// <summary>
        /// 本方重置频率
        /// </summary>
        [CellDictionary(60114, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方重置频率")]
        [Browsable(true)]
        public string IrsOwnerRatePeriod {
            get {
                // Period strings fall back to Const.NULLSTR, like IrsLimitTime.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return Const.NULLSTR;
                }
                else
                {
                    return RateExchangeDealDetail.IrsOwnerRatePeriod;
                }
            }
        }

        /// <summary>
        /// 本方支付日调整
        /// </summary>
        [CellDictionary(60610, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方支付日调整")]
        [Browsable(true)]
        public char OwnerPayDateType {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.OwnerPayDateType;
                }
            }
        }

        /// <summary>
        /// 本方支付周期
        /// </summary>
        [CellDictionary(60067, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("本方支付周期")]
        [Browsable(true)]
        public string IrsOwnerPayPeriod {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return Const.NULLSTR;
                }
                else
                {
                    return RateExchangeDealDetail.IrsOwnerPayPeriod;
                }
            }
        }

        /// <summary>
        /// 对手方利率
        /// </summary>
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方利率")]
        [Browsable(true)]
        public double RivalRate {
            get
            {
                // RivalRate mirrors OwnerRate but tests for direction 141 instead of 140. The two
                // sides therefore never take the ×100 branch for the same deal: with 140, the
                // owner rate is ×100 and the rival rate ×10000.
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    // Only 141 selects ×100, so a stored 0.03 shows as 3.0000 here and as 300.0000
                    // for any other direction.
                    if (EntrustDirection == 141)
                    {
                        return RateExchangeDealDetail.RivalRate * 100;
                    }
                    else {
                        return RateExchangeDealDetail.RivalRate * 10000;
                    }
                    
                }
            }
        }

        /// <summary>
        /// 对手方利率类型
        /// </summary>
        [CellDictionary(40403, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方利率类型")]
        [Browsable(true)]
        public char RivalRateType {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.RivalRateType;
                }
            }
        }

        /// <summary>
        /// 对手方计息天数调整
        /// </summary>
        [CellDictionary(60609, new string[] { }, new string[] { })]
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方计息天数调整")]
        public char RivalCalcDaysType {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.RivalCalcDaysType;
                }
            }
        }

        /// <summary>
        /// 对手方计息方法
        /// </summary>
        [CellDictionary(60608, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方计息方法")]
        [Browsable(true)]
        public char RivalCalcMethod {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.RivalCalcMethod;
                }
            }
        }

        /// <summary>
        /// 对手方计息基准
        /// </summary>
        [CellDictionary(40362, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方计息基准")]
        [Browsable(true)]
        public char RivalDaytype {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.RivalDaytype;
                }
            }
        }

        /// <summary>
        /// 对手方首期定期支付日期
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方首期定期支付日期")]
        [Browsable(true)]
        public int RivalFirstPayDate {
            // Like the owner-side dates, this returns the raw integer date or 0 when the detail is
            // missing.
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    return RateExchangeDealDetail.RivalFirstPayDate;
                }
            }
        }

        /// <summary>
        /// 对手方首次利率确定日
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方首次利率确定日")]
        [Browsable(true)]
        public int RivalFirstRateDate {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return 0;
                }
                else
                {
                    return RateExchangeDealDetail.RivalFirstRateDate;
                }
            }
        }

        /// <summary>
        /// 对手方重置频率
        /// </summary>
        [CellDictionary(60114, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方重置频率")]
        [Browsable(true)]
        public string IrsRivalRatePeriod {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return Const.NULLSTR;
                }
                else
                {
                    return RateExchangeDealDetail.IrsRivalRatePeriod;
                }
            }
        }

        /// <summary>
        /// 对手方支付日调整
        /// </summary>
        [CellDictionary(60610, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方支付日调整")]
        [Browsable(true)]
        public char RivalPayDateType {
            get {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return '\0';
                }
                else
                {
                    return RateExchangeDealDetail.RivalPayDateType;
                }
            }
        }

        /// <summary>
        /// 对手方支付周期
        /// </summary>
        [CellDictionary(60067, new string[] { }, new string[] { })]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("对手方支付周期")]
        [Browsable(true)]
        public string IrsRivalPayPeriod {
            get
            {
                if (RateExchangeDealDetail == null || RateExchangeDealDetail.IsNull())
                {
                    return Const.NULLSTR;
                }
                else
                {
                    return RateExchangeDealDetail.IrsRivalPayPeriod;
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [DisplayName("备注")]
        [Browsable(true)]
        public string Remark
        {
            // Remark, BankDealSource, FeeJy and the identifier columns below read the confirmation
            // record directly and skip the detail guard.
            get { return CacheItem.Remark; }
        }

        /// <summary>
        /// 数据来源
        /// </summary>
        [CellDictionary(810053, new string[] { }, new string[] { })]
        [ColumnWidth(100, -1, -1, true)]
        [DisplayName("数据来源")]
        [Browsable(true)]
        public char BankDealSource
        {
            get { return CacheItem.BankDealSource; }
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        [Browsable(true)]
        [DisplayName("交易对手")]
        [ColumnWidth(120, -1, -1, true)]
        public string TradeRival
        {
            get {
                // A trade rival number of zero or below counts as no counterparty and gives
                // Const.NULLSTR without any lookup.
                if (CacheItem.TradeRivalNo > 0)
                {
                    // The positive number is resolved through the O.BizCommon.Cache reader's
                    // TradeRival table, and the cell shows that record's name instead of the
                    // number.
                    return GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRival.GetPK(CacheItem.TradeRivalNo, false).TraderivalName;
                }
                else {
                    return Const.NULLSTR;
                }
            }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        [ColumnFont(true)]
        [DisplayName("总费用")]
        [ColumnColor(OSkinManager.ColorSetEnum.ExLongRate, OSkinManager.ColorSetEnum.TransparentBackColor, OSkinManager.ColorSetEnum.TransparentBackColor, OSkinManager.ColorSetEnum.TransparentBackColor)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}", RoundMode.KeepSourceValue)]
        [ColumnWidth(80, -1, -1, true)]
        public double FeeJy
        {
            // Shown under the 总费用 caption with two decimals, unlike the four used for rates and
            // notional. The value is not rescaled.
            get { return CacheItem.TotalFee; }
        }

        /// <summary>
        /// 产品
        /// </summary>
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        [ColumnWidth(120, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("产品")]
        public int FundId
        {
            // Only the numeric fund id is stored here. The CellTranslate attribute swaps it for
            // FundName from the fund table when the cell is drawn, and AssetId and CombiId work
            // the same way with their own tables.
            get { return CacheItem.FundId; }
        }

        /// <summary>
        /// 单元
        /// </summary>
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(120, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("单元")]
        public int AssetId
        {
            // Differs from CombiId only in ColumnShowSupportComboFloor being false here and true
            // there.
            get { return CacheItem.AssetId; }
        }

        /// <summary>
        /// 组合
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(120, -1, -1, true)]
        public int CombiId
        {
            get { return CacheItem.CombiId; }
        }

        /// <summary>
        /// 指令序号
        /// </summary>
        [ColumnFont(true)]
        [ColumnVisible(false)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("指令序号")]
        [Browsable(true)]
        public int InsId
        {
            // Browsable is true but ColumnVisible is false, so the column is known to the grid
            // while its starting visibility is set to false.
            get { return CacheItem.InsId; }
        } 
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary> 
        public RateExchangeDealEntity()
        {
        } 
        #endregion

        #region IModelBindingExchange等成员
        /// <summary>
        /// 交换值
        /// </summary>
        public override void SetValue()
        {
        } 
        #endregion
    }
    #endregion
}
