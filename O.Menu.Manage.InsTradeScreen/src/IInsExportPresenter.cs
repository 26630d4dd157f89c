using System.Collections.Generic;

namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x02000002 RID: 2
	public interface IInsExportPresenter
	{
		// Token: 0x06000001 RID: 1
		void UpdateInsNewFlags(List<int> insNoList, bool setOld);

		// Token: 0x06000002 RID: 2
		void DataImport(List<DataImportEntity> entity);

		// Token: 0x06000003 RID: 3
		void RzrqDataImport(List<DataImportEntity> entity);
	}
}
