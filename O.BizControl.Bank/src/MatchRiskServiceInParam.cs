/*
 * Holds the input for a match risk check: single identifiers, dates and settlement codes that the
 * caller sets, plus lists that the caller fills in place. The scalar members are plain get/set
 * pairs. The collections have getters and no setters, so callers add items to the returned list
 * instead of replacing it. The zl_oinsbondmatchcheck_in list is built with the object, while the
 * four ID and code lists are created on first read. The amount unit, price unit and currency
 * strings start from project resources and can be overwritten.
 */
using O.Common.LogicServiceFIX;
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    public class MatchRiskServiceInParam
    {
        
        #region 属性
        private int _fund_id;
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        private int _asset_id;
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }
        private int _combi_id;
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
        }
        private int _market_no;
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }
        /// <summary>
        /// Code fields start as a space rather than '\0', so an unset code reads as a blank
        /// character.
        /// </summary>
        private char _invest_type = ' ';
        public char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
        }
        /// <summary>
        /// Starts at -1 instead of 0, so an operator that was never set differs from one set to 0.
        /// </summary>
        private int _trade_operator = -1;
        public int TradeOperator
        {
            get 
            {
                return _trade_operator;
            }
            set
            {
                _trade_operator = value;

            }
        }

        private int _ins_begin_date;
        public int InsBeginDate
        {
            get { return _ins_begin_date; }
            set { _ins_begin_date = value; }
        }
        private int _ins_end_date;
        public int InsEndDate
        {
            get { return _ins_end_date; }
            set { _ins_end_date = value; }
        }
        private int _clear_speed;
        public int ClearSpeed
        {
            get { return _clear_speed; }
            set { _clear_speed = value; }
        }
        private char _yield_rate_type = ' ';
        public char YieldRateType
        {
            get { return _yield_rate_type; }
            set { _yield_rate_type = value; }
        }
        private char _first_settle_type = ' ';
        public char FirstSettleType
        {
            get { return _first_settle_type; }
            set { _first_settle_type = value; }
        }

        /// <summary>
        /// Built eagerly and exposed without a setter, so this one instance stays for the object's
        /// lifetime and callers change its contents.
        /// </summary>
        private List<zl_oinsbondmatchcheck_in> localInsRiskCheckInList = new List<zl_oinsbondmatchcheck_in>();
        public List<zl_oinsbondmatchcheck_in> InsRiskCheckInList
        {

            get { return localInsRiskCheckInList; }
        }




        /// <summary>
        /// 报表编码
        /// </summary>
        private List<string> _listReportCode;
        public List<string> ListReportCode
        {
            get
            {
                // Lazy creation means the getter does not return null. Later reads return the same
                // list, so items added by one caller are seen by all later readers.
                if (null == _listReportCode)
                    _listReportCode = new List<string>();
                return _listReportCode;
            }
        }

        private List<int> _listFundId;
        public List<int> ListFundId
        {
            get
            {
                if (null == _listFundId)
                    _listFundId = new List<int>();
                return _listFundId;
            }
        }

        private List<int> _listAssetId;
        public List<int> ListAssetId
        {
            get
            {
                if (null == _listAssetId)
                    _listAssetId = new List<int>();
                return _listAssetId;
            }
        }

        private List<int> _listCombiId;
        public List<int> ListCombiId
        {
            get
            {
                if (null == _listCombiId)
                    _listCombiId = new List<int>();
                return _listCombiId;
            }
        }
        
        /// <summary>
        /// The default is read from the resource when the object is built. The setter stores any
        /// value as given, null included.
        /// </summary>
        private string localEntrustAmountUnit = Properties.Resources.万元;
        public string EntrustAmountUnit
        {
            get { return localEntrustAmountUnit; }
            set { localEntrustAmountUnit = value; }
        }
        private string localEntrustPriceUnit = Properties.Resources.元;
        public string EntrustPriceUnit
        {
            get { return localEntrustPriceUnit; }
            set { localEntrustPriceUnit = value; }
        }
        private string localEntrustPriceCurrencyNo = Properties.Resources.CNY;
        public string EntrustPriceCurrencyNo
        {
            get { return localEntrustPriceCurrencyNo; }
            set { localEntrustPriceCurrencyNo = value; }
        }

        
        #endregion
    }
}
