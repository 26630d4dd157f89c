using System.Data;
using System.Linq;
using DevExpress.XtraRichEdit;
using O.BizControl.Print;

namespace O.BizControl.DevPrint
{
    /// <summary>
    /// Single-template print preview (missing from the tree; written from its caller,
    /// RftDocumentPrint.LoadTemplate): the RTF template is loaded into the print editor, each
    /// bookmark named after a column of one of the data set's tables takes that column's value in
    /// the table's first row (put in at the bookmark's start, as the batch print does), and the
    /// editor's preview is shown, with its fax and export buttons.
    /// </summary>
    public class DevPrint
    {
        public void ShowPrintPreview(string filePath, DataSet dataSet)
        {
            var richEditControl = new ORichEditControl();
            richEditControl.LoadDocument(filePath, DocumentFormat.Rtf);
            if (dataSet != null)
            {
                var document = richEditControl.Document;
                foreach (var bookmark in document.Bookmarks.ToList())
                {
                    var table = dataSet.Tables.Cast<DataTable>().FirstOrDefault(t => t.Rows.Count > 0 && t.Columns.Contains(bookmark.Name));
                    if (table != null) document.InsertText(bookmark.Range.Start, table.Rows[0][bookmark.Name].ToString());
                }
            }
            richEditControl.ShowPrintPreview();
        }
    }
}
