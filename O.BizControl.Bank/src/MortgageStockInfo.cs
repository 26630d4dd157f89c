/*
 * Carries one security position as plain get/set properties with no logic. It holds fund, asset
 * and combination ids, a security code and market number, a name, a face amount, a rate, an
 * integer expiry date and a remaining-day count. Each property reads and writes only its own
 * private field.
 */
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.BizControl.Bank.Properties;

namespace O.BizControl.Bank
{
    public class MortgageStockInfo
    {
        private int mFundId;
        private int mAssetId;
        /// <summary>
        /// Backs the CombiId property; the field and property names differ but hold the same value.
        /// </summary>
        private int mComboId;
        private string mStockCode;
        private int mMarketNo;
        private string mStockName;
        private double mFaceAmount;
        private double mRate;
        /// <summary>
        /// ExpireDate and RemainDays are set independently; nothing in this class derives one from
        /// the other or checks that they agree.
        /// </summary>
        private int mExpireDate;
        private int mRemainDays;

        public int FundId
        {
            get { return mFundId; }
            set { mFundId = value; }
        }
        public int AssetId
        {
            get { return mAssetId; }
            set { mAssetId = value; }
        }
        public int CombiId
        {
            get { return mComboId; }
            set { mComboId = value; }
        }
        public string StockCode
        {
            get { return mStockCode; }
            set { mStockCode = value; }
        }
        public int MarketNo
        {
            get { return mMarketNo; }
            set { mMarketNo = value; }
        }
        public string StockName
        {
            get { return mStockName; }
            set { mStockName = value; }
        }
        public double FaceAmount
        {
            get { return mFaceAmount; }
            set { mFaceAmount = value; }
        }
        public double Rate
        {
            get { return mRate; }
            set { mRate = value; }
        }
        public int ExpireDate
        {
            get { return mExpireDate; }
            set { mExpireDate = value; }
        }
        public int RemainDays
        {
            get { return mRemainDays; }
            set { mRemainDays = value; }
        }
    }
}
