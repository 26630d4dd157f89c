// Stand-in for DevExpress.XtraPrinting.PrintingSystemCommand: the commands of the print preview.
namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand
    {
        None,
        Print,
        Search,
        ZoomTrackBar,
        AutoCalculateScale,
        Exit
    }
}
