// Stand-in for HSUCF's RegularValidationMode: whether a text box checks its text against a
// pattern of its own (Custom: CustomRegExp).
namespace HSUCF.Controls
{
    public enum RegularValidationMode
    {
        None,
        Custom
    }
}
