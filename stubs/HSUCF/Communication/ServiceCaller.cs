// Stand-in for HSUCF's service caller: sends the packed request with its function id through the
// registered T2 connection and unpacks the reply; a server error comes back as ServiceCallerException.
using System;
using HSUCF.Core;

namespace HSUCF.Communication
{
    public class ServiceCaller : IDisposable
    {
        private readonly IT2Packer _packer = UcfContext.T2.GetT2Packer();

        public IT2Packer Packer { get { return _packer; } }
        public IT2UnPacker Unpacker { get; private set; }
        public byte[] SendData { get; private set; }
        public byte[] RecvData { get; private set; }

        public void Send(int subSystem, int companyId, int functionId, uint timeoutMs, string name)
        {
            var server = UcfContext.T2.Server;
            if (server == null)
                throw new ServiceCallerException(functionId, -1, "T2连接未建立") { FuncName = name };
            SendData = _packer.PackerBuffer;
            byte[] reply;
            string errorInfo;
            int errorNo = server.Call(subSystem, companyId, functionId, SendData, out reply, out errorInfo);
            RecvData = reply;
            if (errorNo != 0)
                throw new ServiceCallerException(functionId, errorNo, errorInfo) { FuncName = name };
            Unpacker = UcfContext.T2.GetT2UnPacker(reply);
        }

        public void Dispose()
        {
            UcfContext.T2.ReleaseT2Packer(_packer);
            if (Unpacker != null) UcfContext.T2.ReleaseT2UnPacker(Unpacker);
        }
    }
}
