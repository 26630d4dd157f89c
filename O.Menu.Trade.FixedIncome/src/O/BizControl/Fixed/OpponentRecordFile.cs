/*
 * Keeps a record object as an XML file in the configuration folder, under the name it is given.
 * Loading gives a new default object when the file is missing or cannot be read. Saving overwrites
 * the whole file.
 */
using System;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Fixed
{
    /// <summary>Reads and writes an operator's recent counterparty record, an XML file in the configuration folder.</summary>
    internal static class OpponentRecordFile
    {
        public static T Load<T>(string fileName) where T : new()
        {
            string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, fileName);
            if (!File.Exists(path)) return new T();
            try
            {
                return FormHelper.XmlDeserializeObject<T>(File.ReadAllText(path));
            }
            catch (Exception ex)
            {
                // An unreadable file is logged with its path and replaced in memory by a default.
                // The file on disk stays as it is until the next Save writes over it.
                GContext.Get<ILogManager>().LogException("读取交易对手记录失败", path, ex);
                return new T();
            }
        }

        public static void Save<T>(string fileName, T record)
        {
            string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, fileName);
            File.WriteAllText(path, FormHelper.ObjectSerializeXml<T>(record));
        }
    }
}
