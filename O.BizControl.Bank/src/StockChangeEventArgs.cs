using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 品种编码变更事件参数
    /// </summary>
    public class StockChangeEventArgs : EventArgs
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        private int combiId;
        /// <summary>
        /// 账户Id
        /// </summary>
        public int CombiId
        {
            // This carries the position key (account, bond and market) plus the business direction
            // for looking up holdings after the security code changes.
            get { return combiId; }
            set { combiId = value; }
        }
        /// <summary>
        /// 通过报表Id获取持仓量
        /// </summary>
        private string reportCode;
        /// <summary>
        /// 通过报表Id获取持仓量
        /// </summary>
        public string ReportCode
        {
            // Together with MarketNo, this identifies the bond. It is null until it is set.
            get { return reportCode; }
            set { reportCode = value; }
        }
        /// <summary>
        /// MarketNo
        /// </summary>
        private int marketNo;
        /// <summary>
        /// MarketNo
        /// </summary>
        public int MarketNo
        {
            get { return marketNo; }
            set { marketNo = value; }
        }
        /// <summary>
        /// 业务方向
        /// </summary>
        private int entrustDirection;
        /// <summary>
        /// 业务方向
        /// </summary>
        public int EntrustDirection
        {
            // This holds the numeric direction code, such as the ones from GetEntrustDirection,
            // and not the single-character own direction.
            get { return entrustDirection; }
            set { entrustDirection = value; }
        }
    }
}
