// Stand-in for the trading server: one row of a packed T2 data set, field name -> value (names
// compared without case). A nested list travels as a raw field holding another packed buffer;
// GetRows unpacks it, and a List<T2Row> put in a reply row is packed into such a field.
using System;
using System.Collections.Generic;

namespace T2Server
{
    public class T2Row : Dictionary<string, object>
    {
        public T2Row()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>Sets a field and returns the row, so a reply row reads as one expression.</summary>
        public T2Row With(string name, object value)
        {
            this[name] = value;
            return this;
        }

        public bool Has(string name)
        {
            return ContainsKey(name);
        }

        public int GetInt(string name, int defaultValue = 0)
        {
            object v;
            if (!TryGetValue(name, out v) || v == null) return defaultValue;
            if (v is char) return (char)v == '\0' ? defaultValue : (int)char.GetNumericValue((char)v);
            if (v is string) { int i; return int.TryParse((string)v, out i) ? i : defaultValue; }
            return Convert.ToInt32(v);
        }

        public double GetDouble(string name, double defaultValue = 0d)
        {
            object v;
            if (!TryGetValue(name, out v) || v == null) return defaultValue;
            if (v is char) return (char)v == '\0' ? defaultValue : char.GetNumericValue((char)v);
            if (v is string) { double d; return double.TryParse((string)v, out d) ? d : defaultValue; }
            return Convert.ToDouble(v);
        }

        public string GetStr(string name, string defaultValue = "")
        {
            object v;
            if (!TryGetValue(name, out v) || v == null) return defaultValue;
            if (v is char) return (char)v == '\0' ? "" : v.ToString();
            if (v is double) return ((double)v).ToString("R");
            return Convert.ToString(v);
        }

        public char GetChar(string name, char defaultValue = '\0')
        {
            object v;
            if (!TryGetValue(name, out v) || v == null) return defaultValue;
            if (v is char) return (char)v;
            var s = Convert.ToString(v);
            return s.Length == 0 ? defaultValue : s[0];
        }

        public byte[] GetRaw(string name)
        {
            object v;
            return TryGetValue(name, out v) ? v as byte[] : null;
        }

        /// <summary>The rows of a nested list: the raw field unpacked (none when the field is missing).</summary>
        public List<T2Row> GetRows(string name)
        {
            object v;
            if (!TryGetValue(name, out v) || v == null) return new List<T2Row>();
            var rows = v as IEnumerable<T2Row>;
            return rows != null ? new List<T2Row>(rows) : T2Data.Unpack(v as byte[]);
        }
    }
}
