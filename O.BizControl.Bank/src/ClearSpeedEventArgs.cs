using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 清算速度改变事件参数
    /// </summary>
    public class ClearSpeedEventArgs : EventArgs
    {
        /// <summary>
        /// 票面利率
        /// </summary>
        private double bondInterest;

        /// <summary>
        /// 票面利率
        /// </summary>
        public double BondInterest
        {
            // The coupon rate is passed as a plain double, and no unit or scaling is applied here.
            get { return bondInterest; }
            set { bondInterest = value; }
        }
    }
}
