using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// AssetCombi事件参数类
    /// </summary>
    public class AssetCombiEventArgs : EventArgs
    {
        /// <summary>
        /// 基金Id
        /// </summary>
        private int fundId;
        /// <summary>
        /// 基金Id
        /// </summary>
        public int FundId
        {
            // This carries the fund, asset and combination ids when the selected account changes.
            // Unset ids stay 0.
            get { return fundId; }
            set { fundId = value; }
        }

        /// <summary>
        /// 资产组Id
        /// </summary>
        private int assetId;
        /// <summary>
        /// 资产组Id
        /// </summary>
        public int AssetId
        {
            get { return assetId; }
            set { assetId = value; }
        }
        /// <summary>
        /// 账户Id
        /// </summary>
        private int combiId;
        /// <summary>
        /// 账户Id
        /// </summary>
        public int CombiId
        {
            get { return combiId; }
            set { combiId = value; }
        }
    }
}
