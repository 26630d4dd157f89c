// Stand-in for the trading server: packs rows into HSUCF's T2 data-set layout and unpacks them,
// with HSUCF's own T2Packer and T2UnPacker.
using System;
using System.Collections.Generic;
using HSUCF.Communication;

namespace T2Server
{
    public static class T2Data
    {
        /// <summary>The rows of a packed buffer; an empty or missing buffer gives no rows.</summary>
        public static List<T2Row> Unpack(byte[] buffer)
        {
            var rows = new List<T2Row>();
            var unpacker = new T2UnPacker(buffer);
            while (!unpacker.IsEOF)
            {
                var row = new T2Row();
                foreach (var field in unpacker.Fields)
                    row[field.Name] = unpacker.GetValue(field.Name);
                rows.Add(row);
                unpacker.Next();
            }
            return rows;
        }

        /// <summary>
        /// Packs rows: the fields are every name the rows hold, in the order first seen, each typed
        /// by its first non-null value (int, double, char, string, byte[]; a list of rows is packed
        /// into a raw field). A row that lacks a field sends that field's empty value. A data set
        /// with no field carries no row, so a reply row needs at least one field.
        /// </summary>
        public static byte[] Pack(IEnumerable<T2Row> rows)
        {
            var list = new List<T2Row>(rows ?? new T2Row[0]);
            var names = new List<string>();
            var types = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
            foreach (var row in list)
                foreach (var pair in row)
                {
                    if (!types.ContainsKey(pair.Key)) { names.Add(pair.Key); types[pair.Key] = '\0'; }
                    if (types[pair.Key] == '\0' && pair.Value != null) types[pair.Key] = TypeOf(pair.Value);
                }

            var packer = new T2Packer();
            packer.BeginPack();
            foreach (var name in names)
            {
                switch (types[name])
                {
                    case 'I': packer.AddFieldInt(name); break;
                    case 'F': packer.AddFieldDouble(name, 18, 4); break;
                    case 'C': packer.AddFieldChar(name); break;
                    case 'R': packer.AddFieldRaw(name, 0); break;
                    default: packer.AddFieldStr(name, 4000); break;
                }
            }
            foreach (var row in list)
                foreach (var name in names)
                {
                    object v;
                    row.TryGetValue(name, out v);
                    switch (types[name])
                    {
                        case 'I': packer.AddValue(v == null ? 0 : Convert.ToInt32(v)); break;
                        case 'F': packer.AddValue(v == null ? 0d : Convert.ToDouble(v)); break;
                        case 'C': packer.AddValue(v is char ? (char)v : (v == null || Convert.ToString(v).Length == 0 ? '\0' : Convert.ToString(v)[0])); break;
                        case 'R': packer.AddValue(v is IEnumerable<T2Row> ? Pack((IEnumerable<T2Row>)v) : v as byte[]); break;
                        default: packer.AddValue(v == null ? "" : Convert.ToString(v)); break;
                    }
                }
            packer.EndPack();
            return packer.PackerBuffer;
        }

        private static char TypeOf(object v)
        {
            if (v is int || v is short || v is long || v is byte || v is bool) return 'I';
            if (v is double || v is float || v is decimal) return 'F';
            if (v is char) return 'C';
            if (v is byte[] || v is IEnumerable<T2Row>) return 'R';
            return 'S';
        }
    }
}
