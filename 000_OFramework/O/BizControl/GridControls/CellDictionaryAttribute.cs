using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing a code shows instead its name in a data dictionary.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellDictionaryAttribute : Attribute
    {
        public CellDictionaryAttribute(int dictionaryNo)
        {
            DictionaryNo = dictionaryNo;
        }

        public int DictionaryNo { get; private set; }
    }
}
