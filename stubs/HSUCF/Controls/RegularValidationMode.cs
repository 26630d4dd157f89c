// Stand-in for HSUCF's RegularValidationMode: what a text box checks its text against.
namespace HSUCF.Controls
{
    public enum RegularValidationMode
    {
        None,
        /// <summary>The box's own regular expression (CustomRegExp).</summary>
        CustomRegex,
        /// <summary>The same as CustomRegex.</summary>
        Custom = CustomRegex,
        EMilPhone,
        EmptyValidation
    }
}
