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
        int GetInt(int fieldNo);
        string GetStr(string name);
        string GetStr(string name, string defaultValue);
        string GetStr(int fieldNo);
        double GetDouble(string name);
        double GetDouble(string name, double defaultValue);
        char GetChar(string name);
        char GetChar(string name, char defaultValue);
        double GetDouble(int fieldNo);
        char GetChar(int fieldNo);
        int GetInt(int fieldNo, int defaultValue);
        string GetStr(int fieldNo, string defaultValue);
        double GetDouble(int fieldNo, double defaultValue);
        char GetChar(int fieldNo, char defaultValue);
        /// <summary>A raw field: the nested data set it holds (its bytes by an explicit cast).</summary>
        T2UnPacker GetRaw(string name);
        T2UnPacker GetRaw(int fieldNo);
    }
}
