// Stand-in for DevExpress.Utils.Trimming (DevExpress).
namespace DevExpress.Utils
{
    public enum Trimming
    {
        Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath 
    }
}
