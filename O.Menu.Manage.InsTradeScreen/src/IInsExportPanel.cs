using System;
using System.Collections.Generic;

namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x02000003 RID: 3
	public interface IInsExportPanel
	{
		// Token: 0x06000004 RID: 4
		void OnError(Exception exception);

		// Token: 0x06000005 RID: 5
		void CallBackDataImport(List<DataImportOutEntity> entity);
	}
}
