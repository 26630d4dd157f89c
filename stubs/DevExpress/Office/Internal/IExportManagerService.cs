// Stand-in for DevExpress.Office.Internal.IExportManagerService: the formats a document can be saved in.
using System.Collections.Generic;

namespace DevExpress.Office.Internal
{
    public interface IExportManagerService<TFormat, TResult>
    {
        List<IExporter<TFormat, TResult>> GetExporters();
    }
}
