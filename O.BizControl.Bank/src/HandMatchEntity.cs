/*
 * Holds one row of instruction and deal data for a grid: instruction and stock ids, stock code and
 * name, price, amount, balance, direction, deal number and time, plus fund, asset and combi ids.
 * The three name properties are not stored; each read looks the id up in the client cache taken
 * from the global context, so a name follows its id and the cache at the moment it is read. The
 * Browsable and DisplayName attributes decide which columns a grid shows and their headers; of the
 * three name columns, only AssetName is marked browsable.
 */
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using System.ComponentModel;

namespace O.BizControl.Bank
{
    public class HandMatchEntity
    {
        private int _insId;
        private int _insStockId;
        private string _bankdownDealStatus;
        /// <summary>
        /// Both type codes are single chars, so a row that never sets them holds '\0'.
        /// </summary>
        private char _dealtrType;
        private char _selfTradeDir;
        private string _stockCode;
        private string _stockName;
        /// <summary>
        /// Price, amount and balance are each set on their own; nothing here derives one from the
        /// others.
        /// </summary>
        private double _insPrice;
        private double _insAmount;
        private double _insBalance;
        private int _entrustDirection;
        private string _dealNo;
        private int _dealTime;
        private int _fundId;

        public int InsId
        {
            get { return _insId; }
            set { _insId = value; }
        }

        public int InsStockId
        {
            get { return _insStockId; }
            set { _insStockId = value; }
        }

        public string BankdownDealStatus
        {
            get { return _bankdownDealStatus; }
            set { _bankdownDealStatus = value; }
        }

        public char DealtrType
        {
            get { return _dealtrType; }
            set { _dealtrType = value; }
        }

        public char SelfTradeDir
        {
            get { return _selfTradeDir; }
            set { _selfTradeDir = value; }
        }

        public string StockCode
        {
            get { return _stockCode; }
            set { _stockCode = value; }
        }

        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }

        public double InsPrice
        {
            get { return _insPrice; }
            set { _insPrice = value; }
        }

        public double InsAmount
        {
            get { return _insAmount; }
            set { _insAmount = value; }
        }

        public double InsBalance
        {
            get { return _insBalance; }
            set { _insBalance = value; }
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrustDirection; }
            set { _entrustDirection = value; }
        }

        public string DealNo
        {
            get { return _dealNo; }
            set { _dealNo = value; }
        }

        public int DealTime
        {
            get { return _dealTime; }
            set { _dealTime = value; }
        }

        public int FundId
        {
            get { return _fundId; }
            set { _fundId = value; }
        }

        /// <summary>
        /// Hidden from the grid, while AssetName further down is shown, so the fund appears only by
        /// its id property.
        /// </summary>
        [Browsable(false)]
        [DisplayName("产品")]
        public string FundName
        {
            get
            {
                // Read-only and computed on every get, so setting FundId is enough to change the
                // name; all three lookups pass false as the second GetPK argument.
                return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundId, false).FundName;
            }
        }

        /// <summary>
        /// Asset and combi ids are declared next to their name properties rather than with the
        /// fields above, which does not change behaviour.
        /// </summary>
        private int _assetId;

        public int AssetId
        {
            get { return _assetId; }
            set { _assetId = value; }
        }

        /// <summary>
        /// The only name column marked visible; its ColumnShowSupportComboFloor flag is false,
        /// while CombiName's is true.
        /// </summary>
        [Browsable(true)]
        [DisplayName("单元")]
        [ColumnShowSupportComboFloor(false)]
        public string AssetName
        {
            get
            {
                return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetId, false).AssetName;
            }
        }

        private int _combiId;

        public int CombiId
        {
            get { return _combiId; }
            set { _combiId = value; }
        }

        [Browsable(false)]
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合")]
        public string CombiName
        {
            get
            {
                // Same cache pattern as FundName and AssetName, keyed by CombiId against the Combi
                // table.
                return GContext.Get<IClientCacheReader>().Combi.GetPK(this.CombiId, false).CombiName;
            }
        }
    }
}
