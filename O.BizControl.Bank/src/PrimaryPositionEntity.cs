/*
 * Wraps one cached issuance record (CacheItem) as a grid row whose column values are computed each
 * time they are read. Some values come straight from the issuance record. Others come from related
 * records that the client cache reader looks up by the record's market number and report code: the
 * security, the interbank security, the bond attributes and the issuer organization. Each lookup
 * is kept in a private field and repeated while that field is null or reports IsNull. Coded
 * characters are turned into text through dictionary lookups. Attributes on each property set the
 * column title, width, font, color, number format and dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel;

using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Skin;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间/交易所一级市场发行信息
    /// </summary>
    public class PrimaryPositionEntity : CacheViewModel<IStockIssueInfoCache>
    {
        public static bool _bIsAllLoaded;

        /// <summary>
        /// 证券资料表缓存类
        /// </summary>
        /// <value>The stock.</value>
        private IStockCache _stock;
        [DisplayName("证券资料缓存类")]
        [Browsable(false)]
        public IStockCache Stock
        {
            get
            {
                // The lookup is repeated whenever the stored record is missing or empty, so a
                // security that reaches the cache later is picked up on a later read.
                if (_stock == null || _stock.IsNull())
                {
                    // This key takes the report code first and the market number second, while the
                    // StockQuery and BondQuery keys below take the market number first.
                    _stock = GContext.Get<IClientCacheReader>().Stock.GetPK(this.CacheItem.ReportCode, this.CacheItem.MarketNo);
                }
                return _stock;
            }
        }

        /// <summary>
        /// 银行间证券资料表缓存类
        /// </summary>
        /// <value>The bank stock.</value>
        private IStockQueryCache _bankStock;
        [DisplayName("银行间证券资料缓存类")]
        [Browsable(false)]
        public IStockQueryCache BankStock
        {
            get
            {
                // Same lazy-retry rule as Stock, keyed by market number and then report code.
                if (_bankStock == null || _bankStock.IsNull())
                {
                    _bankStock = GContext.Get<IClientCacheReader>().StockQuery.GetPK(this.CacheItem.MarketNo, this.CacheItem.ReportCode);
                }
                return _bankStock;
            }
        }
        /// <summary>
        /// 债券属性表缓存类
        /// </summary>
        /// <value>The bond info.</value>
        private IBondQueryCache _bondInfo;
        [DisplayName("债券属性缓存类")]
        [Browsable(false)]
        public IBondQueryCache BondInfo
        {
            get
            {
                if (_bondInfo == null || _bondInfo.IsNull())
                {
                    _bondInfo = GContext.Get<IClientCacheReader>().BondQuery.GetPK(this.CacheItem.MarketNo, this.CacheItem.ReportCode);
                }
                return _bondInfo;
            }
        }
        /// <summary>
        /// 债券外部评级缓存类
        /// </summary>
        /// <value>The bond appraise out.</value>
        private IBondAppraiseOutCache _bondAppraiseOut;
        [DisplayName("债券外部评级缓存类")]
        [Browsable(false)]
        public IBondAppraiseOutCache BondAppraiseOut { get; set; }

        /// <summary>
        /// 获取最低评级信息
        /// </summary>
        /// <param name="marketNo"></param>
        /// <param name="reportCode"></param>
        /// <returns></returns>
        private IBondAppraiseOutCache GetLowestOutAppraise(int marketNo, string reportCode)
        {
            // The query runs outside the try block, so a failure in GetAll or FindAll propagates
            // to the caller. If no rating matches the market and report code, the method returns
            // null.
            var list = GContext.Get<IClientCacheReader>().BondAppraiseOut.GetAll().FindAll(p =>
            p.MarketNo == marketNo && p.ReportCode == reportCode);
            IBondAppraiseOutCache _bondAppraiseOut = null;
            try
            {
                if (list != null && list.Count > 0)
                {
                    // The first match seeds the result. Each later match replaces it only when the
                    // helper reports the candidate as lower than the current pick, so the last
                    // remaining pick is the lowest rating seen.
                    foreach (var item in list)
                    {
                        if (_bondAppraiseOut == null)
                        {
                            _bondAppraiseOut = item;
                        }
                        else
                        {
                            // Ratings are stored as codes, so both are first turned into display
                            // names through dictionary 610302. The candidate's name is passed
                            // first and the current lowest second.
                            bool isLower = AppariseHelper.GetLowerAppraise(GContext.Get<IClientCacheReader>().Dictionary.GetPK(610302, item.OverallAppraise).SubDicName,
                                GContext.Get<IClientCacheReader>().Dictionary.GetPK(610302, _bondAppraiseOut.OverallAppraise).SubDicName);
                            if (isLower)
                            {
                                _bondAppraiseOut = item;
                            }
                        }
                    }
                }
            }
            catch
            {
                // If any lookup or comparison throws, the pick found so far is returned, which may
                // still be null.
                return _bondAppraiseOut;
            }
            return _bondAppraiseOut;
        }

        /// <summary>
        /// 机构信息表缓存类
        /// </summary>
        /// <value>The org info.</value>
        private IOrganizationCache _orgInfo;
        [Browsable(false)]
        [DisplayName("机构信息表缓存类")]
        public IOrganizationCache OrgInfo
        {
            get
            {
                if (_orgInfo == null || _orgInfo.IsNull())
                {
                    // The issuer is resolved only through the interbank security's IssuerId. When
                    // that record is empty or IssuerId is zero or negative, the current field
                    // value is returned and the lookup is tried again on the next read.
                    if (BankStock != null && BankStock.IsNull() == false && BankStock.IssuerId > 0)
                    {
                        _orgInfo = GContext.Get<IClientCacheReader>().Organization.GetPK(BankStock.IssuerId);
                    }
                }
                return _orgInfo;
            }
        }

        /// <summary>
        /// 债券代码
        /// </summary>
        [DisplayName("债券代码")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [ColumnColor()]
        public string BondCode
        {
            // Read from the security record rather than from CacheItem.ReportCode, so this depends
            // on the Stock lookup succeeding.
            get { return this.Stock.ReportCode; }
        }
        /// <summary>
        /// 债券名称
        /// </summary>
        [DisplayName("债券名称")]
        [Browsable(true)]
        [ColumnWidth(120)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockNameForeColor)]
        public string BondName
        {
            get { return this.Stock.StockName; }
        }

        /// <summary>
        /// 债券类别
        /// </summary>
        [DisplayName("债券类别")]
        [Browsable(true)]
        [CellDictionary(610402)]
        [ColumnWidth(100)]
        public int BondType
        {
            // Returns the raw numeric type code; the CellDictionary attribute carries dictionary
            // 610402 for turning it into text.
            get { return this.Stock.StockType; }
        }

        /// <summary>
        /// 发行人
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(120)]
        [DisplayName("发行人")]
        public string OrgName
        {
            get
            {
                // If no issuer could be resolved, the cell shows empty text instead of null.
                if (OrgInfo != null && OrgInfo.IsNull() == false)
                {
                    return OrgInfo.OrgName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 发行总额
        /// </summary>
        [Browsable(true)]
        [DisplayName("发行总额(万元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.DataGridView_ValueType4, "{0:N4}")]
        [ColumnFont(true)]
        [ColumnWidth(100)]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountForeColor)]
        public double IssueBalance
        {
            // IssueAmount is divided by 100 for a column labelled in ten-thousands. For example,
            // 50000 becomes 500, shown as 500.0000 by the N4 format.
            get { return CacheItem.IssueAmount / 100d; }
        }


        /// <summary>
        /// 付息类型
        /// </summary>
        [DisplayName("付息类型")]
        [ColumnWidth(100)]
        [Browsable(true)]
        public string PayInterestTypeString
        {
            get
            {
                // Both the character '0' and the NUL character mean no type is set and produce
                // "--". Any other character becomes a one-character key in dictionary 10081, so
                // '2' is looked up as "2".
                if (this.BondInfo.PayInterestType != '0' && this.BondInfo.PayInterestType != (char)0)
                {
                    var res = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10081, this.BondInfo.PayInterestType.ToString());
                    return res.SubDicName;
                }
                return "--";
            }
        }

        /// <summary>
        /// 利率类型
        /// </summary>
        [ColumnWidth(100)]
        [Browsable(true)]
        [DisplayName("利率类型")]
        public string InterestRateTypeString
        {
            get
            {
                // Same rule as the interest type: '0' or NUL gives "--", and any other character
                // is a one-character key in dictionary 40359.
                if (this.BondInfo.InterestRateType != '0' && this.BondInfo.InterestRateType != (char)0)
                {
                    var res = GContext.Get<IClientCacheReader>().Dictionary.GetPK(40359, this.BondInfo.InterestRateType.ToString());
                    return res.SubDicName;
                }
                return "--";
            }
        }


        /// <summary>
        /// 票面利率
        /// </summary>
        [Browsable(true)]
        [DisplayName("票面利率(%)")]
        [ColumnWidth(80)]
        public double YearRate
        {
            get
            {
                // The stored rate is a fraction and is scaled to a percentage, so 0.035 displays
                // as 3.5.
                return this.BondInfo.YearRate * 100;
            }
        }

        /// <summary>
        /// 付息间隔
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(100)]
        [DisplayName("付息间隔(次/年)")]
        public string InterestPayFreq
        {
            get
            {
                // Codes '1' to '4' map to fixed text and '5' reads its text from dictionary 60041
                // under key "FY99". Any other value, including NUL, falls to "--".
                switch (this.BondInfo.InterestPayFreq)
                {
                    case '1':
                        return "年";
                    case '2':
                        return "半年";
                    case '3':
                        return "季";
                    case '4':
                        return "月";
                    case '5':
                        var res = GContext.Get<IClientCacheReader>().Dictionary.GetPK(60041, "FY99");
                        return res.SubDicName;
                    default:
                        return "--";
                }
            }
        }

        /// <summary>
        /// 期限
        /// </summary>
        [DisplayName("期限(年)")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public double LeftTerm
        {
            // Passed through unchanged from the bond attribute record, with no scaling.
            get { return this.BondInfo.LeftTerm; }
        }


        /// <summary>
        /// 起息日期
        /// </summary>
        [Browsable(true)]
        [DisplayName("起息日期")]
        [ColumnWidth(100)]
        public string ValueDate
        {
            // ValueDate is stored as an integer and converted by the IntToDate extension before
            // formatting. The issuance dates below are formatted directly.
            get { return this.BondInfo.ValueDate.IntToDate().ToString("yyyy-MM-dd"); }
        }
        /// <summary>
        /// 缴款截止日期
        /// </summary>
        [Browsable(true)]
        [DisplayName("缴款截止日")]
        [ColumnWidth(100)]
        public string PayLimitDate
        {
            // Only the date part is shown; any time of day on this value is dropped.
            get { return this.CacheItem.PayLimitDate.ToString("yyyy-MM-dd"); }
        }
        /// <summary>
        /// 开始投标日期
        /// </summary>
        [Browsable(true)]
        [DisplayName("投标开始日期")]
        [ColumnWidth(100)]
        public string BeginBidDate
        {
            get { return this.CacheItem.BeginBidDate.ToString("yyyy-MM-dd"); }
        }
        /// <summary>
        /// 开始投标时间
        /// </summary>
        [Browsable(true)]
        [DisplayName("投标开始时间")]
        [ColumnWidth(100)]
        public string BeginBidTime
        {
            // Only the time of day is shown; the bid start date has its own column above.
            get { return this.CacheItem.BeginBidTime.ToString("HH:mm:ss"); }
        }
        /// <summary>
        /// 截止投标日期
        /// </summary>
        [Browsable(true)]
        [DisplayName("投标截止日期")]
        [ColumnWidth(100)]
        public string EndBidDate
        {
            // The column is labelled as an end date but reads BidDeadline, while EndBidTime below
            // reads a separate EndBidTime field.
            get { return this.CacheItem.BidDeadline.ToString("yyyy-MM-dd"); }
        }
        /// <summary>
        /// 截止投标时间
        /// </summary>
        [DisplayName("投标截止时间")]
        [Browsable(true)]
        [ColumnWidth(100)]
        public string EndBidTime
        {
            get { return this.CacheItem.EndBidTime.ToString("HH:mm:ss"); }
        }
        /// <summary>
        /// 债项评级
        /// </summary>
        [CellDictionary(610302)]
        [Browsable(true)]
        [DisplayName("债项评级")]
        [ColumnWidth(80)]
        public string OuterAppraise
        {
            get
            {
                if (BondAppraiseOut != null && BondAppraiseOut.IsNull() == false)
                {
                    // Returns the raw rating code. The grid translates it through dictionary
                    // 610302, the same dictionary GetLowestOutAppraise uses for comparing ratings.
                    return BondAppraiseOut.OverallAppraise;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Does nothing here: every column is computed on read from CacheItem and the lazy lookups,
        /// so no values need copying into the row.
        /// </summary>
        public override void SetValue()
        {
        }

    }
}
