// Stand-in for DevExpress.Office.Internal.ExportersCalculator: picks the formats a Save As offers.
using System.Collections.Generic;

namespace DevExpress.Office.Internal
{
    public delegate List<IExporter<TFormat, TResult>> ExportersCalculator<TFormat, TResult>(IExportManagerService<TFormat, TResult> exportManagerService);
}
