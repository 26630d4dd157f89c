/*
 * Carries the fields of one instrument entry from one piece of code to another, such as its ids,
 * date, price, quantities, counterparty contact details and status. Each property maps directly
 * onto one private field with an initial default. Nothing is validated and no value depends on
 * another, so the sender fills in every field it needs and the receiver reads them back unchanged.
 */
namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Declares no base class and no constructor, so an instance is created with the defaults from
    /// the field region and then filled through the setters.
    /// </summary>
    public class InsDoubleClickEventArgs
    {
        #region 属性
        /// <summary>
        /// 证券ID
        /// </summary>
        public int InsId
        {
            // As with every property here, the getter and setter use the backing field directly.
            // Any int, double, bool or string value is accepted, including null for strings, and
            // zero or empty string is also the starting value.
            get { return iInsId; }
            set { iInsId = value; }
        }
        /// <summary>
        /// 入场日期
        /// </summary>
        public int InsDate
        {
            get { return iInsDate; }
            set { iInsDate = value; }
        }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public double InsRemainNum
        {
            // Stored separately from EntrustAmount. Nothing here requires the declared amount to
            // be at most the remaining quantity, so callers must check that themselves.
            get { return dInsRemainNum; }
            set { dInsRemainNum = value; }
        }
        /// <summary>
        /// 申报量（委托数量，交易数量）
        /// </summary>
        public double EntrustAmount
        {
            get { return dEntrustAmount; }
            set { dEntrustAmount = value; }
        }
        /// <summary>
        /// 基金代码
        /// </summary>
        public int FundId
        {
            get { return iFundId; }
            set { iFundId = value; }
        }
        /// <summary>
        /// 资产代码
        /// </summary>
        public int AssetId
        {
            get { return iAssetId; }
            set { iAssetId = value; }
        }
        /// <summary>
        /// 投资组合ID
        /// </summary>
        public int CombiId
        {
            get { return iCombId; }
            set { iCombId = value; }
        }
        /// <summary>
        /// 交易品种代码
        /// </summary>
        public string StockCode
        {
            get { return sStockCode; }
            set { sStockCode = value; }
        }
        /// <summary>
        /// 交易市场代码
        /// </summary>
        public int MarketNo
        {
            // Holds only the market code. Nothing links it to StockCode or InsStockId, so changing
            // one leaves the others as they were.
            get { return iMarketNo; }
            set { iMarketNo = value; }
        }
        /// <summary>
        /// 委托方向（指令类型）
        /// </summary>
        public int EntrustDirectID
        {
            // No set of allowed direction values is defined in this class, and no range is
            // enforced.
            get { return iEntrustDirectID; }
            set { iEntrustDirectID = value; }
        }
        /// <summary>
        /// 清算速度
        /// </summary>
        public int ClearSpeed
        {
            // The values of this int are not interpreted here, and it starts at 0.
            get { return iClearSpeed; }
            set { iClearSpeed = value; }
        }

        /// <summary>
        /// 入场价格
        /// </summary>
        public double InsPrice
        {
            get { return dInsPrice; }
            set { dInsPrice = value; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Linkman
        {
            get { return sLinkman; }
            set { sLinkman = value; }
        }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string PhoneNo
        {
            get { return sPhoneNo; }
            set { sPhoneNo = value; }
        }
        /// <summary>
        /// 申报约定号
        /// </summary>
        public string EngagedNo
        {
            get { return sEngagedNo; }
            set { sEngagedNo = value; }
        }
        /// <summary>
        /// 对手方信源
        /// </summary>
        public string RivalSeat
        {
            // This and RivalTradercode are two independent fields for the counterparty.
            get { return sRivalSeat; }
            set { sRivalSeat = value; }
        }

        /// <summary>
        /// 对手交易员
        /// </summary>
        public string RivalTradercode
        {
            get { return rivalTradercode; }
            set { rivalTradercode = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string NumUnit
        {
            // A free-text unit that describes InsRemainNum and EntrustAmount. The numbers are not
            // converted when this text changes.
            get { return sNumUnit; }
            set { sNumUnit = value; }
        }

        /// <summary>
        /// 资产内部编号
        /// </summary>
        public int InsStockId
        {
            get { return iInsStockId; }
            set { iInsStockId = value; }
        }
        /// <summary>
        /// 是否是新券
        /// </summary>
        public bool InsNew
        {
            // Defaults to false, so an entry counts as not new unless the sender sets this flag.
            get { return bInsNew; }
            set { bInsNew = value; }
        }

        /// <summary>
        /// 申报状态
        /// </summary>
        public int InsStatus
        {
            // Starts at 0. The class does not restrict which status numbers may be stored.
            get { return iInsStatus; }
            set { iInsStatus = value; }
        }
        #endregion
      

        #region 字段
        private int iInsId = 0;
        private int iInsDate = 0;
        private double dInsRemainNum = 0;
        private double dEntrustAmount = 0;

        private int iFundId = 0;
        private int iAssetId = 0;
        private int iCombId = 0;
        private string sStockCode = "";
        private int iMarketNo = 0;
        private int iEntrustDirectID = 0;
        private int iClearSpeed = 0;
     
        private double dInsPrice = 0;
        private string sLinkman = "";
        private string sPhoneNo = "";
        private string sEngagedNo = "";
        private string sRivalSeat = "";
        private string rivalTradercode = "";
        private string sNumUnit = "";
        private int iInsStockId = 0;
        private bool bInsNew = false;

        private int iInsStatus = 0;
 
        #endregion
    }
}
