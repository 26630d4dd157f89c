// Stand-in for HSUCF's RegularValidationMode: what a text box checks its text against.
namespace HSUCF.Controls
{
    public enum RegularValidationMode
    {
        None,
        /// <summary>The box's own regular expression (CustomRegExp).</summary>
        CustomRegex,
        /// <summary>The box's own regular expression (CustomRegExp), as CustomRegex.</summary>
        Custom,
        /// <summary>An e-mail address or a phone number.</summary>
        EMilPhone,
        /// <summary>Any text but an empty one.</summary>
        EmptyValidation
    }
}
