/*
 * Describes one row of an external-rating grid for a security. The rating and rating-organization
 * columns are computed on every read from the two cache objects passed to the constructor. Id,
 * MarketNo and ReportCode are plain stored values. The DisplayName and Browsable attributes name
 * the visible columns and hide the market and security code from the grid.
 */
using O.BizControl.GridControls;
using System.ComponentModel;
using O.BizCommon.Cache;

namespace O.BizControl.Bank
{
    public class BondOutAppraiseEntity
    {
        #region 缓存依赖
        private IOrganizationCache localOrganizationCache;
        private IBondAppraiseOutCache localAppraiseOutCache;
        #endregion

        [Browsable(false)]
        public BondOutAppraiseEntity(IOrganizationCache organization, IBondAppraiseOutCache bondAppraiseOut)
        {
            // Id starts at 1 and ReportCode at an empty string rather than null; MarketNo keeps
            // the int default of 0.
            this._id = 1;
            this._reportCode = string.Empty;
            this.localOrganizationCache = organization;
            this.localAppraiseOutCache = bondAppraiseOut;
        }

        #region DataGrid Attrs

        private int _id;
        [DisplayName("序号")]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DisplayName("外部评级")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(610302)]
        public string OutAppraise
        {
            // This value is read-only and not stored; it shows whatever the cache holds at the
            // moment the grid reads it.
            get { 
                return localAppraiseOutCache.OverallAppraise;
            }
        }

        [DisplayName("外部评级机构")]
        [Browsable(true)]
        [ColumnWidth(200)]
        public string OutAppraiseOrgan
        {
            get {
                return localOrganizationCache.OrgName;
            }
        }
        #endregion


        private int _marketNo;
        [DisplayName("交易市场")]
        [Browsable(false)]
        public int MarketNo
        {
            get { return _marketNo; }
            set { _marketNo = value; }
        }

        private string _reportCode;
        [DisplayName("证券代码")]
        [Browsable(false)]
        public string ReportCode
        {
            get { return _reportCode; }
            set { _reportCode = value; }
        }
    }
}
