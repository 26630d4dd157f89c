/*
 * Holds the trade calendar entry types as one process-wide instance. The first call to GetAll or
 * GetPK asks the server once and maps each returned row to a CalendarTypeEntity. The list is then
 * kept for every later lookup.
 */
using System.Collections.Generic;
using System.Linq;
using O.Common.GlobalContext;
using O.Common.LogicServiceOP;
using O.Common.Public;

namespace O.Menu.Manage.Common
{
    /// <summary>The trade calendar entry types (service 交易日历配置查询), read from the server on first use.</summary>
    public class CalendarTypeCache
    {
        private static readonly CalendarTypeCache _instance = new CalendarTypeCache();
        private List<CalendarTypeEntity> _types;

        public static CalendarTypeCache Instance
        {
            get { return _instance; }
        }

        public List<CalendarTypeEntity> GetAll()
        {
            // An empty list is kept like any other. A failed Load throws before the assignment, so
            // _types stays null and the next call asks the server again.
            if (_types == null) _types = Load();
            return _types;
        }

        /// <summary>The type with that number, or null.</summary>
        public CalendarTypeEntity GetPK(int typeNo)
        {
            return GetAll().Find(o => o.CB_TYPE_NO == typeNo);
        }

        private static List<CalendarTypeEntity> Load()
        {
            var output = GContext.Get<LSControllerOP>().LS_资产管理_交易日历配置查询.Call();
            // A non-zero ErrorNo aborts with the server's error text rather than building a list
            // from the returned rows.
            if (output.ErrorNo != 0)
            {
                throw new OException("交易日历", output.ErrorInfo, true);
            }
            return output.Rows.Select(o => new CalendarTypeEntity
            {
                CB_TYPE_NO = o.BusinNo,
                CB_TYPE_NAME = o.BusinName,
                StockFlag = o.StockFlag
            }).ToList();
        }
    }
}
