using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 收益率改变事件参数
    /// </summary>
    public class YieldEventArgs : EventArgs
    {
        /// <summary>
        /// 收益率
        /// </summary>
        private double _yield;

        /// <summary>
        /// 收益率
        /// </summary>
        public double yield
        {
            // The yield is passed as a plain double with no conversion.
            get { return _yield; }
            set { _yield = value; }
        }
    }
}
