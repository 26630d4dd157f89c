// Stand-in for DevExpress.XtraEditors.ViewInfo.PrintCellHelperInfo (DevExpress): a cell to print:
// its value and text.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class PrintCellHelperInfo
    {
        public PrintCellHelperInfo(object editValue, string displayText)
        {
            EditValue = editValue;
            DisplayText = displayText ?? "";
        }

        public object EditValue { get; private set; }
        public string DisplayText { get; private set; }
    }
}
