/*
 * Keeps one set of exchange rates for the whole process in static fields, each exposed through a
 * static property that reads or overwrites it directly, so a value written anywhere is what every
 * later reader sees. Nothing here sets initial values, so each rate reads 0.0 until some caller
 * assigns it, and no validation or locking surrounds the reads and writes.
 */
namespace O.BizControl.Common
{
    //汇率信息
    public class ExchangeRateInfo
    {

        /// <summary>
        /// The per-currency rates are held apart from the USD and HKD mid, bid and ask figures
        /// below; no code here links one to another, so setting one never updates the others.
        /// </summary>
        private static double _USDExchangeRate;   //美元汇率信息
        private static double _HKDExchangeRate;   //港币汇率信息
        private static double _CADExchangeRate;   //加元汇率信息
        private static double _JPYExchangeRate;   //日元汇率信息
        private static double _USDMidRate;        //美元中间价
        private static double _HKDMidRate;        //港币中间价
        private static double _HKDBidRate;        //港币买入
        private static double _HKDAskRate;        //港币卖出

        public static double USDExchangeRate
        {
            get { return ExchangeRateInfo._USDExchangeRate; }
            set { ExchangeRateInfo._USDExchangeRate = value; }
        }

        public static double HKDExchangeRate
        {
            get { return ExchangeRateInfo._HKDExchangeRate; }
            set { ExchangeRateInfo._HKDExchangeRate = value; }
        }

        public static double CADExchangeRate
        {
            get { return ExchangeRateInfo._CADExchangeRate; }
            set { ExchangeRateInfo._CADExchangeRate = value; }
        }

        public static double JPYExchangeRate
        {
            get { return ExchangeRateInfo._JPYExchangeRate; }
            set { ExchangeRateInfo._JPYExchangeRate = value; }
        }

        public static double USDMidRate
        {
            get { return ExchangeRateInfo._USDMidRate; }
            set { ExchangeRateInfo._USDMidRate = value; }
        }

        public static double HKDMidRate
        {
            get { return ExchangeRateInfo._HKDMidRate; }
            set { ExchangeRateInfo._HKDMidRate = value; }
        }

        public static double HKDBidRate
        {
            get { return ExchangeRateInfo._HKDBidRate; }
            set { ExchangeRateInfo._HKDBidRate = value; }
        }

        public static double HKDAskRate
        {
            get { return ExchangeRateInfo._HKDAskRate; }
            set { ExchangeRateInfo._HKDAskRate = value; }
        }
    }
}
