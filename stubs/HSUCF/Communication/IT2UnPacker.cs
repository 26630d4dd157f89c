// Stand-in for HSUCF's T2 unpacker: reads a buffer made by IT2Packer.
namespace HSUCF.Communication
{
    public interface IT2UnPacker : IT2ResultSet
    {
    }
}
