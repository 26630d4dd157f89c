// Stand-in for the trading server: one request as a handler sees it: the function id, the
// company the call was made for, the request rows (session fields first, then the service's
// input fields) and the store the handler reads and changes.
using System.Collections.Generic;
using System.Data;

namespace T2Server
{
    public class T2Request
    {
        public const string F_COMPANY_ID = "session_company_id";
        public const string F_OPERATOR_NO = "session_operator_no";
        public const string F_BUSINESS_DATE = "session_business_date";

        public T2Request(int subSystem, int companyId, int functionId, List<T2Row> rows, DataSet store)
        {
            SubSystem = subSystem;
            CompanyId = companyId;
            FunctionId = functionId;
            Rows = rows;
            Store = store;
        }

        public int SubSystem { get; private set; }
        /// <summary>The company the client named for the call.</summary>
        public int CompanyId { get; private set; }
        public int FunctionId { get; private set; }
        public List<T2Row> Rows { get; private set; }
        public DataSet Store { get; private set; }

        /// <summary>The request row (the client sends one); an empty row when none came.</summary>
        public T2Row Row
        {
            get { return Rows.Count > 0 ? Rows[0] : new T2Row(); }
        }

        public int SessionCompanyId { get { return Row.GetInt(F_COMPANY_ID); } }
        public int SessionOperatorNo { get { return Row.GetInt(F_OPERATOR_NO); } }
        public int SessionBusinessDate { get { return Row.GetInt(F_BUSINESS_DATE); } }

        /// <summary>A table of the store; a missing table is an error, naming the table.</summary>
        public DataTable Table(string name)
        {
            var table = Store.Tables[name];
            if (table == null)
                throw new T2ServerException(-1, "服务端数据文件缺少表：" + name);
            return table;
        }
    }
}
