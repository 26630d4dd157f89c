/*
 * Makes deep copies of objects by sending them through an in-memory stream, either with
 * BinaryFormatter or with XmlSerializer. On the binary path, UBinder resolves type names in the
 * executing assembly during deserialization instead of using the assembly recorded in the stream.
 * Each copy serializes, rewinds, deserializes and casts back to T.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace O.FundGroupCommon
{
    public class UBinder : SerializationBinder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Type BindToType(string assemblyName, string typeName)
        {
            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // assemblyName is ignored, and Assembly.GetType returns null when typeName is not
            // defined in this assembly.
            Type type = executingAssembly.GetType(typeName);
            return type;
        }
    }

    public class DeepCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T DeepClone<T>(T obj)
        {
            object result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Binder = new UBinder();
                binaryFormatter.Serialize(memoryStream, obj);
                // Serialize leaves the position at the end of the stream, so without this rewind
                // Deserialize would find no data.
                memoryStream.Seek(0L, SeekOrigin.Begin);
                result = binaryFormatter.Deserialize(memoryStream);
                memoryStream.Close();
            }
            return (T)result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T DeepCopyByXml<T>(T obj)
        {
            object result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Only the members XmlSerializer handles for T are copied, such as public fields
                // and read/write properties.
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                xmlSerializer.Serialize(memoryStream, obj);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                result = xmlSerializer.Deserialize(memoryStream);
                memoryStream.Close();
            }
            return (T)result;
        }
    }
}
