using System;
using System.Threading.Tasks;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Reader
{
    internal sealed partial class UHFReader188 : IReaderModel, IDisposable
    {
        private const byte ReaderNumber = 255;  // "FF"

        private readonly DeviceInfo deviceInfo = new DeviceInfo();

        public EReaderModel Model => EReaderModel.UHF188;

        public void Dispose()
        {
            try
            {
                if (!Connected) return;

                switch (deviceInfo.ConnectionType)
                {
                    case EConnectionType.COM:
                        Task.Run(DisconnectCOMAsync).Wait();
                        break;
                    case EConnectionType.TCPIP:
                        Task.Run(DisconnectTCPIPAsync).Wait();
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private sealed class DeviceInfo
        {
            public byte ComAddress;
            public EConnectionType ConnectionType;
            public int Handle;
            public string IPAddress;
            public int LastOperationResult;
            public int Port;
        }
    }
}
