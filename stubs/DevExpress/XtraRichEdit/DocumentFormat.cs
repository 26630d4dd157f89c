// Stand-in for DevExpress.XtraRichEdit.DocumentFormat: a document file format, written by ToString
// as its number (PlainText 1, Rtf 2).
using System;

namespace DevExpress.XtraRichEdit
{
    public struct DocumentFormat : IEquatable<DocumentFormat>
    {
        /// <summary>
        /// This stub has only these two formats, while DevExpress's DocumentFormat also has others,
        /// such as OpenXml and Html.
        /// </summary>
        public static readonly DocumentFormat PlainText = new DocumentFormat(1);
        public static readonly DocumentFormat Rtf = new DocumentFormat(2);

        private readonly int _value;

        public DocumentFormat(int value)
        {
            _value = value;
        }

        public bool Equals(DocumentFormat other)
        {
            return _value == other._value;
        }

        public override bool Equals(object obj)
        {
            return obj is DocumentFormat && Equals((DocumentFormat)obj);
        }

        public override int GetHashCode()
        {
            return _value;
        }

        public static bool operator ==(DocumentFormat a, DocumentFormat b)
        {
            return a._value == b._value;
        }

        public static bool operator !=(DocumentFormat a, DocumentFormat b)
        {
            return a._value != b._value;
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
