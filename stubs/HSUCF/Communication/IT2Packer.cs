// Stand-in for HSUCF's T2 packer: field headers first, then the values row by row. The field and
// value methods return the packer, so that they chain.
namespace HSUCF.Communication
{
    public interface IT2Packer
    {
        void BeginPack();
        void EndPack();
        byte[] PackerBuffer { get; }
        IT2Packer AddFieldInt(string name);
        IT2Packer AddFieldStr(string name, int width);
        IT2Packer AddFieldChar(string name);
        IT2Packer AddFieldDouble(string name, int width, int scale);
        IT2Packer AddFieldRaw(string name, int size);
        // Fields may also be named by number; such a field is "#" + the number.
        IT2Packer AddFieldInt(int fieldNo);
        IT2Packer AddFieldStr(int fieldNo, int width);
        IT2Packer AddFieldChar(int fieldNo);
        IT2Packer AddFieldDouble(int fieldNo, int width, int scale);
        IT2Packer AddFieldRaw(int fieldNo, int size);
        IT2Packer AddValue(int value);
        IT2Packer AddValue(double value);
        IT2Packer AddValue(string value);
        IT2Packer AddValue(char value);
        IT2Packer AddValue(byte[] value);
    }
}
