// Stand-in for DevExpress.Office.Internal.IExporter: one format a document can be saved in, its
// file dialog filter, and the saving.
using System.IO;

namespace DevExpress.Office.Internal
{
    public interface IExporter<TFormat, TResult>
    {
        TFormat Format { get; }

        /// <summary>The save dialog's filter for the format, e.g. "Rich Text Format (*.rtf)|*.rtf".</summary>
        string Filter { get; }

        TResult SaveDocument(Stream stream);
    }
}
