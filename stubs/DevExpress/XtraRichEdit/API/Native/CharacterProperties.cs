// Stand-in for DevExpress.XtraRichEdit.API.Native.CharacterProperties: font changes for a range,
// applied by Document.EndUpdateCharacters; null leaves a property as it is.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class CharacterProperties
    {
        internal CharacterProperties(DocumentRange range)
        {
            Range = range;
        }

        internal DocumentRange Range { get; private set; }

        public string FontName { get; set; }
        public bool? Bold { get; set; }
    }
}
