/*
 * Static forwarders that add a double field to an IT2Packer by name or by field number. Width and
 * scale pass unchanged to the packer's own AddFieldDouble.
 */
using HSUCF.Communication;

namespace O.Common.T2
{
    /// <summary>Packer helpers called in static form.</summary>
    public static class ExtendPackMethod
    {
        public static void AddFieldDouble(IT2Packer packer, string name, int width, int scale)
        {
            packer.AddFieldDouble(name, width, scale);
        }

        public static void AddFieldDouble(IT2Packer packer, int fieldNo, int width, int scale)
        {
            packer.AddFieldDouble(fieldNo, width, scale);
        }
    }
}
