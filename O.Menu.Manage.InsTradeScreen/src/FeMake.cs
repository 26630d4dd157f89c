/*
 * Converts between a parameter dictionary and the flat text sent on the wire, and holds
 * per-connection receive state. ParamsToData joins key-value pairs and appends a terminator.
 * DataToParams strips the terminator, splits on '&' and '=', and refills a reused dictionary.
 * StateObject bundles the receive buffer with the last message text and its parsed pairs.
 */
using System;
using System.Collections.Generic;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// Per-connection state: the byte buffer a socket reads into, the latest message string and its
    /// parsed pairs. Params is created once and refilled for each message.
    /// </summary>
    public class StateObject
    {

        // 私有變數 - 透明區
        private Dictionary<string, string> _params = null;
        public Dictionary<string, string> Params { get { return _params; } }

        // 私有變數 - 資料
        private string _data = null;
        public string Data { get { return _data; } set { _data = value; } }

        // 私有變數 - data buffer
        private byte[] _buffer = null;
        public byte[] Buffer { get { return _buffer; } }

        // 私有變數 - buffer size
        private int _size = 0;
        public int Size { get { return _size; } }

        public StateObject(int size = 1024)
        {
            _size = size;
            _buffer = new byte[_size];
            _params = new Dictionary<string, string>();
        }

    }

    public class FeMake
    {
        // -------- 靜態函數 -------------------------------------------------------------
        /// <summary>
        /// 參數列 到 字串
        /// </summary>
        /// <param name="state"></param>
        public static void ParamsToData(StateObject state)
        {
            string data;
            ParamsToData(state.Params, out data, FeData.CutChar);
            state.Data = data;
        }

        /// <summary>
        /// 參數列 到 字串
        /// </summary>
        public static void ParamsToData(Dictionary<string, string> paramList, out string data, string tail = "|")
        {
            // 用於黏合 Data 的變數
            Dictionary<string, string> paramList_ = paramList;
            // An empty dictionary yields just the tail. For example, {a:"1", b:"2"} becomes "a" +
            // L1 + "1" + L2 + "b" + L1 + "2" + tail, with pairs in the dictionary's enumeration
            // order.
            string dataNew = "";

            // 做 jason string
            foreach (KeyValuePair<string, string> item in paramList_)
            {
                if (dataNew.Length == 0)
                {
                    dataNew = item.Key + FeData.L1 + item.Value;
                }
                else
                {
                    dataNew += FeData.L2 + item.Key + FeData.L1 + item.Value;
                }
            }

            // 送出結果
            data = dataNew + tail;
        }

        /// <summary>
        /// 字串 到 參數列
        /// </summary>
        public static void DataToParams(StateObject state)
        {
            DataToParams(state.Data, state.Params, FeData.CutChar);
        }

        /// <summary>
        /// 字串 到 參數列
        /// </summary>
        public static void DataToParams(string data, Dictionary<string, string> paramList, string tail = "|")
        {
            // 刪除最後的 tail
            if (tail != "")
            {
                // At most one trailing copy of tail is removed. Because a single character is
                // compared with tail, a tail longer than one character never matches.
                if (data[data.Length - 1].ToString() == tail)
                {
                    data = data.Substring(0, data.Length - 1);
                }
            }

            // 清除 paramList 以便重用
            paramList.Clear();

            // 做	Dictionary 集合
            foreach (string items in data.Split('&'))
            {
                // 解開 key = value
                string[] kyeVal = items.Split('=');
                // Pieces without exactly one '=' are skipped, and the first value of a repeated
                // key is kept. For example, "a=1&b=2&c&d=x=y&a=3" yields only a=1 and b=2, so a
                // value containing '=' or '&' cannot round-trip.
                if (kyeVal.Length == 2)
                {
                    // 分析每組 key 及 val
                    string key = kyeVal[0];
                    string val = kyeVal[1];

                    // 參數檢查
                    if (paramList.ContainsKey(key) == false) { paramList.Add(key, val); }
                }
            }
        }

        /// <summary>
        /// 加入或覆蓋 參數列中 一組 key 及 value
        /// </summary>
        public static void CoverAdd(Dictionary<string, string> paramList, string key, string value)
        {
            // 若存在則 覆蓋，不存在則加入
            if (paramList.ContainsKey(key) == false)
            {
                // Unlike Dictionary.Add, which throws on an existing key, this overwrites the
                // value.
                paramList.Add(key, value);
            }
            else
            {
                paramList[key] = value;
            }

        }
    }

}
