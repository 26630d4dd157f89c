// Stand-in for DevExpress.Utils.AppearanceOptions (DevExpress): which settings of an appearance
// are used over the defaults.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }
}
