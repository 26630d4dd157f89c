// Stand-in for HSUCF's T2 unpacker: reads the layout T2Packer writes. A field the data set lacks
// reads as the default value, as a T2 unpacker does. A raw field (GetRaw) reads as a nested
// unpacker or, cast, as its bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HSUCF.Communication
{
    public class T2UnPacker : IT2UnPacker, IDisposable
    {
        private readonly List<T2Field> _fields = new List<T2Field>();
        private readonly List<object[]> _rows = new List<object[]>();
        private int _current;

        public T2UnPacker(byte[] buffer)
        {
            Buffer = buffer;
            if (buffer == null || buffer.Length == 0) return;
            using (var r = new BinaryReader(new MemoryStream(buffer), Encoding.UTF8))
            {
                if (r.ReadInt32() != T2Packer.Magic) throw new InvalidDataException("not a T2 data set");
                int count = r.ReadInt32();
                for (int i = 0; i < count; i++)
                    _fields.Add(new T2Field { Name = r.ReadString(), Type = r.ReadChar(), Width = r.ReadInt32(), Scale = r.ReadInt32() });
                int rows = r.ReadInt32();
                for (int j = 0; j < rows; j++)
                {
                    var row = new object[count];
                    for (int i = 0; i < count; i++) row[i] = ReadValue(r, _fields[i].Type);
                    _rows.Add(row);
                }
            }
        }

        public IList<T2Field> Fields { get { return _fields; } }
        public bool IsEOF { get { return _current >= _rows.Count; } }
        public bool IsEmpty { get { return _rows.Count == 0; } }
        public int RowCount { get { return _rows.Count; } }
        public void Next() { _current++; }

        public bool HasField(string name) { return IndexOf(name) >= 0; }

        /// <summary>The current row's value of a field, or null where there is none.</summary>
        public object GetValue(string name)
        {
            int i = IndexOf(name);
            return i < 0 || IsEOF ? null : _rows[_current][i];
        }

        public int GetInt(string name) { return GetInt(name, 0); }
        public int GetInt(string name, int defaultValue) { var v = GetValue(name); return v == null ? defaultValue : ToInt(v); }
        public int GetInt(int fieldNo) { return GetInt(T2Packer.NameOf(fieldNo)); }
        public string GetStr(string name) { return GetStr(name, ""); }
        public string GetStr(string name, string defaultValue) { var v = GetValue(name); return v == null ? defaultValue : ToStr(v); }
        public string GetStr(int fieldNo) { return GetStr(T2Packer.NameOf(fieldNo)); }
        public double GetDouble(int fieldNo) { return GetDouble(T2Packer.NameOf(fieldNo)); }
        public char GetChar(int fieldNo) { return GetChar(T2Packer.NameOf(fieldNo)); }
        public int GetInt(int fieldNo, int defaultValue) { return GetInt(T2Packer.NameOf(fieldNo), defaultValue); }
        public string GetStr(int fieldNo, string defaultValue) { return GetStr(T2Packer.NameOf(fieldNo), defaultValue); }
        public double GetDouble(int fieldNo, double defaultValue) { return GetDouble(T2Packer.NameOf(fieldNo), defaultValue); }
        public char GetChar(int fieldNo, char defaultValue) { return GetChar(T2Packer.NameOf(fieldNo), defaultValue); }
        public double GetDouble(string name) { return GetDouble(name, 0d); }
        public double GetDouble(string name, double defaultValue) { var v = GetValue(name); return v == null ? defaultValue : Convert.ToDouble(v is char ? (object)(int)(char)v : v); }
        public char GetChar(string name) { return GetChar(name, '\0'); }
        public char GetChar(string name, char defaultValue)
        {
            var v = GetValue(name);
            if (v == null) return defaultValue;
            if (v is char) return (char)v;
            var s = ToStr(v);
            return s.Length == 0 ? defaultValue : s[0];
        }
        public T2UnPacker GetRaw(string name) { var raw = GetValue(name) as byte[]; return raw == null ? null : new T2UnPacker(raw); }
        public T2UnPacker GetRaw(int fieldNo) { return GetRaw(T2Packer.NameOf(fieldNo)); }

        /// <summary>The bytes this data set was read from.</summary>
        public byte[] Buffer { get; private set; }

        public static explicit operator byte[](T2UnPacker unpacker)
        {
            return unpacker == null ? null : unpacker.Buffer;
        }

        /// <summary>The unpacker holds nothing to release; it is disposable for the callers' using blocks.</summary>
        public void Dispose()
        {
        }

        private int IndexOf(string name)
        {
            for (int i = 0; i < _fields.Count; i++)
                if (string.Equals(_fields[i].Name, name, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        private static int ToInt(object v)
        {
            if (v is char) return (char)v == '\0' ? 0 : (int)char.GetNumericValue((char)v);
            if (v is string) { int i; return int.TryParse((string)v, out i) ? i : 0; }
            return Convert.ToInt32(v);
        }

        private static string ToStr(object v)
        {
            if (v == null) return "";
            if (v is char) return (char)v == '\0' ? "" : v.ToString();
            if (v is double) return ((double)v).ToString("R");
            return Convert.ToString(v);
        }

        private static object ReadValue(BinaryReader r, char type)
        {
            switch (type)
            {
                case 'I': return r.ReadInt32();
                case 'F': return r.ReadDouble();
                case 'C': return r.ReadChar();
                case 'R': return r.ReadBytes(r.ReadInt32());
                default: return r.ReadString();
            }
        }
    }
}
