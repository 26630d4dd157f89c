using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing the property shows the name of its value in the dictionary (Dictionary cache) DictionaryId, leaving out the keys in Exclude.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellDictionaryAttribute : Attribute
    {
        public CellDictionaryAttribute(int dictionaryId, string[] include = null, string[] exclude = null)
        {
            DictionaryId = dictionaryId;
            Include = include ?? new string[0];
            Exclude = exclude ?? new string[0];
        }

        public int DictionaryId { get; private set; }
        public string[] Include { get; private set; }
        public string[] Exclude { get; private set; }
    }
}
