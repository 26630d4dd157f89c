// Stand-in for the trading server: the cache load that the client's start asks for (缓存表加载,
// a host service with no LS_ class): every row of the store table named in the request, each
// column a field.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class CacheServices
    {
        public const int CacheLoadFunctionId = 1000001;

        public static void Register(TradingServer server)
        {
            server.Register(CacheLoadFunctionId, LoadTable);
        }

        private static IList<T2Row> LoadTable(T2Request request)
        {
            var table = request.Table(request.Row.GetStr("table_name"));
            return table.AsEnumerable().Select(r =>
            {
                var row = new T2Row();
                foreach (DataColumn c in table.Columns)
                    row.With(c.ColumnName, r.IsNull(c) ? (c.DataType == typeof(string) ? (object)"" : 0) : r[c]);
                return row;
            }).ToList();
        }
    }
}
