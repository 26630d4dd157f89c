// Stand-in for the trading server: answers the client's T2 requests (HSUCF.Communication.IT2Server)
// by function id from the handlers registered in Services/ServiceRegistry.cs, over an in-memory
// store (a DataSet) seeded from T2ServerData.xml beside this assembly.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using HSUCF.Communication;
using T2Server.Services;

namespace T2Server
{
    public class TradingServer : IT2Server
    {
        /// <summary>The data file's name; it sits beside the assembly.</summary>
        public const string DataFileName = "T2ServerData.xml";

        /// <summary>The error_no answered for a function id that no handler serves.</summary>
        public const int ErrorNoUnknownFunction = -1;

        private readonly Dictionary<int, T2Handler> _handlers = new Dictionary<int, T2Handler>();

        /// <summary>A server over the given store, with every service of ServiceRegistry registered.</summary>
        public TradingServer(DataSet store)
        {
            Store = store;
            ServiceRegistry.RegisterAll(this);
        }

        /// <summary>The in-memory store; handlers read and change it under a lock on it.</summary>
        public DataSet Store { get; private set; }

        /// <summary>The data file beside the assembly.</summary>
        public static string DefaultDataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(TradingServer).Assembly.Location), DataFileName); }
        }

        /// <summary>A server seeded from the data file beside the assembly.</summary>
        public static TradingServer LoadDefault()
        {
            return Load(DefaultDataFile);
        }

        /// <summary>A server seeded from the given data file.</summary>
        public static TradingServer Load(string dataFile)
        {
            return new TradingServer(LoadStore(dataFile));
        }

        /// <summary>
        /// Reads a data file: DataSet XML whose inline schema types the columns. A column a row
        /// leaves out takes the column's default (ReadXml leaves it empty).
        /// </summary>
        public static DataSet LoadStore(string dataFile)
        {
            var store = new DataSet();
            store.ReadXml(dataFile, XmlReadMode.ReadSchema);
            foreach (DataTable table in store.Tables)
                foreach (DataColumn column in table.Columns)
                    if (column.DefaultValue != DBNull.Value)
                        foreach (DataRow row in table.Rows)
                            if (row.IsNull(column)) row[column] = column.DefaultValue;
            store.AcceptChanges();
            return store;
        }

        /// <summary>Registers (or replaces) the handler of a function id.</summary>
        public void Register(int functionId, T2Handler handler)
        {
            lock (_handlers) _handlers[functionId] = handler;
        }

        public int Call(int subSystem, int companyId, int functionId, byte[] request, out byte[] reply, out string errorInfo)
        {
            reply = null;
            errorInfo = "";
            T2Handler handler;
            lock (_handlers)
            {
                if (!_handlers.TryGetValue(functionId, out handler))
                {
                    errorInfo = "服务端无此功能号：" + functionId;
                    return ErrorNoUnknownFunction;
                }
            }
            var t2Request = new T2Request(subSystem, companyId, functionId, T2Data.Unpack(request), Store);
            try
            {
                IList<T2Row> rows;
                lock (Store) rows = handler(t2Request);
                reply = T2Data.Pack(rows);
                return 0;
            }
            catch (T2ServerException ex)
            {
                errorInfo = ex.ErrorInfo;
                return ex.ErrorNo;
            }
        }
    }
}
