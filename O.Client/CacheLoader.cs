/*
 * Fetches one named cache table from the trading server. The request packs the table name as a
 * single string field and sends it under the signed-in session's company. The reply's fields
 * become columns: 'I' becomes int, 'F' becomes double, and any other type becomes string. Each
 * record becomes a row.
 */
using System;
using System.Data;
using HSUCF.Communication;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>
    /// Loads the client caches' tables from the trading server: the host's cache load service
    /// answers every row of a table, each column a field.
    /// </summary>
    public static class CacheLoader
    {
        public const int CacheLoadFunctionId = 1000001;

        public static DataTable LoadTable(string name)
        {
            using (var caller = new ServiceCaller())
            {
                caller.Packer.BeginPack();
                caller.Packer.AddFieldStr("table_name", 64);
                caller.Packer.AddValue(name);
                caller.Packer.EndPack();
                // Needs an IAppSession registered in GContext before the first load.
                caller.Send(3316, GContext.Get<IAppSession>().CompanyId, CacheLoadFunctionId, 30000, "缓存表加载");
                var reply = (T2UnPacker)caller.Unpacker;
                var table = new DataTable(name);
                foreach (var field in reply.Fields)
                    table.Columns.Add(field.Name, field.Type == 'I' ? typeof(int) : field.Type == 'F' ? typeof(double) : typeof(string));
                // An empty reply still yields a table with its columns but no rows.
                for (; !reply.IsEOF; reply.Next())
                {
                    var row = table.NewRow();
                    // A value that cannot convert to its column's type, such as text in an 'I'
                    // field, throws, and the whole load fails.
                    foreach (DataColumn c in table.Columns) row[c] = Convert.ChangeType(reply.GetValue(c.ColumnName), c.DataType);
                    table.Rows.Add(row);
                }
                return table;
            }
        }
    }
}
