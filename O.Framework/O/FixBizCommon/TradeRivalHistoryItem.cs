/*
 * Keeps one process-wide list of counterparties. It is loaded lazily from an XML file in the
 * configuration folder the first time Instance is read. It is written back only when Save is
 * called. Read and write failures are logged and not thrown; a failed load starts an empty
 * history.
 */
using System;
using System.Collections.Generic;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.FixBizCommon
{
    /// <summary>
    /// The counterparties the operator has dealt with, kept in TradeRivalHistory.xml in the
    /// client's settings folder so that the order panels offer them first.
    /// </summary>
    public class TradeRivalHistoryItem
    {
        private const string FileName = "TradeRivalHistory.xml";
        private static TradeRivalHistoryItem _instance;

        public TradeRivalHistoryItem()
        {
            // The list starts empty, so a fresh history has a list to add to.
            tradeRivalHistoryList = new List<TradeRival>();
        }

        public static TradeRivalHistoryItem Instance
        {
            get
            {
                if (_instance == null)
                {
                    try
                    {
                        var path = FilePath();
                        // With no file yet, the history starts empty rather than failing.
                        _instance = File.Exists(path) ? FormHelper.XmlDeserializeObject<TradeRivalHistoryItem>(File.ReadAllText(path)) : new TradeRivalHistoryItem();
                    }
                    catch (Exception ex)
                    {
                        GContext.Get<ILogManager>().LogException("TradeRivalHistory", "读取交易对手历史失败", ex);
                        _instance = new TradeRivalHistoryItem();
                    }
                }
                return _instance;
            }
        }

        public List<TradeRival> tradeRivalHistoryList { get; set; }

        public void Save()
        {
            try
            {
                // The whole object, this list included, is serialized and written over the
                // previous file.
                File.WriteAllText(FilePath(), FormHelper.ObjectSerializeXml(this));
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("TradeRivalHistory", "保存交易对手历史失败", ex);
            }
        }

        private static string FilePath()
        {
            // The file sits in IAppPath's ConfigPath, so each configuration folder keeps its own
            // history.
            return Path.Combine(GContext.Get<IAppPath>().ConfigPath, FileName);
        }
    }
}
