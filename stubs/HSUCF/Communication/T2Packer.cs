// Stand-in for HSUCF's T2 packer. The buffer is this stand-in's own layout: a field count, each
// field's name, type, width and scale, a row count, then each row's values in field order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HSUCF.Communication
{
    public class T2Packer : IT2Packer
    {
        internal const int Magic = 0x54325044;
        private readonly List<T2Field> _fields = new List<T2Field>();
        private readonly List<object> _values = new List<object>();
        private byte[] _buffer;

        public void BeginPack()
        {
            _fields.Clear();
            _values.Clear();
            _buffer = null;
        }

        public void EndPack()
        {
            if (_fields.Count > 0 && _values.Count % _fields.Count != 0)
                throw new InvalidOperationException("T2 pack: " + _values.Count + " values for " + _fields.Count + " fields");
            var ms = new MemoryStream();
            using (var w = new BinaryWriter(ms, Encoding.UTF8))
            {
                w.Write(Magic);
                w.Write(_fields.Count);
                foreach (var f in _fields)
                {
                    w.Write(f.Name ?? "");
                    w.Write(f.Type);
                    w.Write(f.Width);
                    w.Write(f.Scale);
                }
                int rows = _fields.Count == 0 ? 0 : _values.Count / _fields.Count;
                w.Write(rows);
                for (int i = 0; i < _values.Count; i++)
                    WriteValue(w, _fields[i % _fields.Count].Type, _values[i]);
            }
            _buffer = ms.ToArray();
        }

        public byte[] PackerBuffer
        {
            get
            {
                if (_buffer == null) EndPack();
                return _buffer;
            }
        }

        public IT2Packer AddFieldInt(string name) { return AddField(name, 'I', 10, 0); }
        public IT2Packer AddFieldStr(string name, int width) { return AddField(name, 'S', width, 0); }
        public IT2Packer AddFieldChar(string name) { return AddField(name, 'C', 1, 0); }
        public IT2Packer AddFieldDouble(string name, int width, int scale) { return AddField(name, 'F', width, scale); }
        public IT2Packer AddFieldRaw(string name, int size) { return AddField(name, 'R', size, 0); }
        public IT2Packer AddFieldInt(int fieldNo) { return AddFieldInt(NameOf(fieldNo)); }
        public IT2Packer AddFieldStr(int fieldNo, int width) { return AddFieldStr(NameOf(fieldNo), width); }
        public IT2Packer AddFieldChar(int fieldNo) { return AddFieldChar(NameOf(fieldNo)); }
        public IT2Packer AddFieldDouble(int fieldNo, int width, int scale) { return AddFieldDouble(NameOf(fieldNo), width, scale); }
        public IT2Packer AddFieldRaw(int fieldNo, int size) { return AddFieldRaw(NameOf(fieldNo), size); }

        /// <summary>The name of a field given by number.</summary>
        public static string NameOf(int fieldNo) { return "#" + fieldNo; }

        public IT2Packer AddValue(int value) { _values.Add(value); return this; }
        public IT2Packer AddValue(double value) { _values.Add(value); return this; }
        public IT2Packer AddValue(string value) { _values.Add(value); return this; }
        public IT2Packer AddValue(char value) { _values.Add(value); return this; }
        public IT2Packer AddValue(byte[] value) { _values.Add(value); return this; }

        private IT2Packer AddField(string name, char type, int width, int scale)
        {
            _fields.Add(new T2Field { Name = name, Type = type, Width = width, Scale = scale });
            return this;
        }

        private static void WriteValue(BinaryWriter w, char type, object v)
        {
            switch (type)
            {
                case 'I': w.Write(Convert.ToInt32(v ?? 0)); break;
                case 'F': w.Write(Convert.ToDouble(v ?? 0d)); break;
                case 'C': w.Write(v is char ? (char)v : (v == null || v.ToString().Length == 0 ? '\0' : v.ToString()[0])); break;
                case 'R':
                    var raw = v as byte[] ?? new byte[0];
                    w.Write(raw.Length);
                    w.Write(raw);
                    break;
                default: w.Write(v == null ? "" : Convert.ToString(v)); break;
            }
        }
    }

    public class T2Field
    {
        public string Name;
        public char Type;
        public int Width;
        public int Scale;
    }
}
