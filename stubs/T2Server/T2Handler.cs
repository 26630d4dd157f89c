// Stand-in for the trading server: a service handler, answering one request with the reply rows.
using System.Collections.Generic;

namespace T2Server
{
    public delegate IList<T2Row> T2Handler(T2Request request);
}
