// Stand-in for HSUCF's T2 result set: the read side of a packed T2 data set, a row at a time.
namespace HSUCF.Communication
{
    public interface IT2ResultSet
    {
        bool IsEOF { get; }
        bool IsEmpty { get; }
        int RowCount { get; }
        void Next();
        int GetInt(string name);
        int GetInt(string name, int defaultValue);
        int GetInt(int column);
        string GetStr(string name);
        string GetStr(string name, string defaultValue);
        string GetStr(int column);
        double GetDouble(string name);
        double GetDouble(string name, double defaultValue);
        char GetChar(string name);
        char GetChar(string name, char defaultValue);
        byte[] GetRaw(string name);
        byte[] GetRaw(int column);
    }
}
