// Stand-in for DevExpress.Utils.TextOptions: the text alignment of an appearance.
namespace DevExpress.Utils
{
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
