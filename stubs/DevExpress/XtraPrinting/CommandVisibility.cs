// Stand-in for DevExpress.XtraPrinting.CommandVisibility: whether a preview command is shown.
namespace DevExpress.XtraPrinting
{
    public enum CommandVisibility
    {
        None,
        All
    }
}
