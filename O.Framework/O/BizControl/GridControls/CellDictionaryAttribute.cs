using System;
using O.Common.Public;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The grid column showing a code property shows the code's name in a data dictionary (the
    /// client's Dictionary cache, by dictionary number and the code as text).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellDictionaryAttribute : Attribute
    {
        public CellDictionaryAttribute(int dictionaryNo)
            : this(dictionaryNo, new string[0], new string[0])
        {
        }

        public CellDictionaryAttribute(DictionaryTypeID dictionaryNo)
            : this((int)dictionaryNo)
        {
        }

        /// <summary>includeItems / excludeItems: codes to offer or leave out where the dictionary feeds a choice.</summary>
        public CellDictionaryAttribute(int dictionaryNo, string[] includeItems, string[] excludeItems = null)
        {
            DictionaryNo = dictionaryNo;
            IncludeItems = includeItems ?? new string[0];
            ExcludeItems = excludeItems ?? new string[0];
        }

        public int DictionaryNo { get; private set; }
        public string[] IncludeItems { get; private set; }
        public string[] ExcludeItems { get; private set; }
    }
}
