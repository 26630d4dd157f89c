// Stand-in for DevExpress.XtraPrinting.TextExportMode: whether an export writes the cells' values
// (numbers as numbers) or the text the grid shows.
namespace DevExpress.XtraPrinting
{
    public enum TextExportMode
    {
        Value,
        Text
    }
}
