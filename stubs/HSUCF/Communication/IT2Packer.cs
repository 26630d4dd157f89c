// Stand-in for HSUCF's T2 packer: field headers first, then the values row by row.
namespace HSUCF.Communication
{
    public interface IT2Packer
    {
        void BeginPack();
        void EndPack();
        byte[] PackerBuffer { get; }
        void AddFieldInt(string name);
        void AddFieldStr(string name, int width);
        void AddFieldChar(string name);
        void AddFieldDouble(string name, int width, int scale);
        void AddFieldRaw(string name, int size);
        void AddValue(int value);
        void AddValue(double value);
        void AddValue(string value);
        void AddValue(char value);
        void AddValue(byte[] value);
    }
}
