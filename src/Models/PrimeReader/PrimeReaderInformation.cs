using System.Runtime.InteropServices;

namespace UHFReaderConfigurator.Models.PrimeReader
{
    // <EN>Device information class</EN>
    internal struct PrimeReaderInformation
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        private string FirmVersion;

        // <EN>Firmware version, a zero-terminated ASCII string</EN>
        public string DeviceFirmwareVersion => FirmVersion;
    }
}
