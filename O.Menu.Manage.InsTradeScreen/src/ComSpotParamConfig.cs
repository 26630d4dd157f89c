/*
 * Holds the trading screen's default order-pricing and odd-lot settings as one shared object that
 * is read from and written to a config file. The Instance getter builds that object once, on first
 * access. It joins the application's local config folder with a fixed file name, deserializes the
 * file when it exists, and falls back to hard-coded defaults when the file is absent or yields
 * null. Callers change the properties and then call Save, which serializes the object back to the
 * same path.
 */
using O.BizControl.BaseControl;
using System.IO;
using System.Xml.Serialization;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 成交价格
    /// </summary>
    public enum ComPriceTypeParam
    {
        /// <summary>
        /// 买一价
        /// </summary>
        BuyPrice1 = 0,
        /// <summary>
        /// 卖一价
        /// </summary>
        SellPrice1 = 1,
        /// <summary>
        /// 最新价
        /// </summary>
        NewPrice = 2,
    }


    /// <summary>
    /// Instances can also be created directly and handed to the settings dialog. Only the object
    /// returned by Instance is cached in _instance.
    /// </summary>
    public class ComSpotParamConfig
    {

        /// <summary>
        /// Both Instance and Save join this name to the local config folder, so loading and saving
        /// use the same file.
        /// </summary>
        private static string CNS_FILENAME = "ComSpotParamConfig.cfg";

        /// <summary>
        /// Stays null until the first Instance read. After that the file is not read again, so
        /// later edits to the file are not picked up while the process runs.
        /// </summary>
        private static ComSpotParamConfig _instance = null;


        /// <summary>
        /// 买入委托定价方式
        /// </summary>
        private ComPriceTypeParam _EntrustBuyDefaultPrice;
        /// <summary>
        /// 买入委托定价方式
        /// </summary>
        public ComPriceTypeParam EntrustBuyDefaultPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _EntrustBuyDefaultPrice; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _EntrustBuyDefaultPrice = value; }
        }
        /// <summary>
        /// 卖出委托定价方式
        /// </summary>
        private ComPriceTypeParam _EntrustSellDefaultPrice;

        /// <summary>
        /// 卖出委托定价方式
        /// </summary>
        public ComPriceTypeParam EntrustSellDefaultPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _EntrustSellDefaultPrice; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _EntrustSellDefaultPrice = value; }
        }

        /// <summary>
        /// 零股方式
        /// </summary>
        private O.Common.Public.StockNumberMode _OddDefaultCal;

        /// <summary>
        /// 零股方式
        /// </summary>
        public O.Common.Public.StockNumberMode OddDefaultCal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _OddDefaultCal; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _OddDefaultCal = value; }
        }


        /// <summary>
        /// 全局共享属性
        /// </summary>
        public static ComSpotParamConfig Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (_instance == null)
                {
                    string file = System.IO.Path.Combine(O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IAppPath>().LocalConfigPath, CNS_FILENAME);
                    if (System.IO.File.Exists(file))
                        _instance = O.Common.Public.FormHelper.XmlDeserializeObject<ComSpotParamConfig>(System.IO.File.ReadAllText(file));
                    // Covers both a missing file and a file whose content deserializes to null.
                    if (_instance == null)
                    {
                        _instance = new ComSpotParamConfig();

                        // The defaults pair each side with the opposite quote: buy orders use
                        // SellPrice1 and sell orders use BuyPrice1. Odd lots use AContract mode.
                        _instance.EntrustBuyDefaultPrice = ComPriceTypeParam.SellPrice1;
                        _instance.EntrustSellDefaultPrice = ComPriceTypeParam.BuyPrice1;
                        _instance.OddDefaultCal = O.Common.Public.StockNumberMode.AContract;

                    }
                }
                return _instance;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Save()
        {
            // Save serializes this object, which is not necessarily the cached Instance.
            // File.CreateText creates the file or replaces its whole content, and the using block
            // closes the writer so the text is flushed.
            string file = System.IO.Path.Combine(O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IAppPath>().LocalConfigPath, CNS_FILENAME);
            using (System.IO.StreamWriter sw = System.IO.File.CreateText(file))
                sw.Write(O.Common.Public.FormHelper.ObjectSerializeXml<ComSpotParamConfig>(this));
        }

    }
}
