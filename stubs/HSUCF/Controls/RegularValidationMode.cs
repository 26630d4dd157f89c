// Stand-in for HSUCF.Controls.RegularValidationMode.
namespace HSUCF.Controls
{
    /// <summary>Stand-in: how a text box checks its text.</summary>
    public enum RegularValidationMode
    {
        Custom,
        EMilPhone,
        EmptyValidation
    }
}
