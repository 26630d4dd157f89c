// Stand-in for DevExpress.Utils.TextOptions: the alignment, wrapping and trimming of an appearance's text.
namespace DevExpress.Utils
{
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }
    }
}
