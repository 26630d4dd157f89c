// Stand-in for HSUCF's T2 context (UcfContext.T2).
using HSUCF.Communication;

namespace HSUCF.Core
{
    public class T2Context
    {
        /// <summary>The connection that answers requests; set by the program's start.</summary>
        public IT2Server Server { get; set; }

        public IT2Packer GetT2Packer() { return new T2Packer(); }
        public void ReleaseT2Packer(IT2Packer packer) { }
        public IT2UnPacker GetT2UnPacker(byte[] buffer) { return new T2UnPacker(buffer); }
        public void ReleaseT2UnPacker(IT2UnPacker unpacker) { }
    }
}
