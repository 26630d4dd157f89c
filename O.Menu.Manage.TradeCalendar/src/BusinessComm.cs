using System;
using O.Common.GlobalContext;

namespace O.Menu.Manage.Common
{
    /// <summary>Business helpers of the management screens.</summary>
    public static class BusinessComm
    {
        /// <summary>The session's latest business date over the markets.</summary>
        public static DateTime GetMaxBizDate()
        {
            var date = GContext.Get<IAppSession>().BizDate.MaxBizDate;
            return new DateTime(date / 10000, date / 100 % 100, date % 100);
        }
    }
}
