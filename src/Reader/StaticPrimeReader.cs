using System;
using System.Runtime.InteropServices;
using UHFReaderConfigurator.Models.PrimeReader;

namespace UHFReaderConfigurator.Reader
{
    /// <summary>
    /// Functions of the UHFPrime reader library. Every function returns 0 on success, otherwise the
    /// library's error code.
    /// </summary>
    internal static class StaticPrimeReader
    {
        private const string DllName = "UHFPrimeReader.dll";

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int OpenDevice(out IntPtr hComm, string strComPort, byte baudrate);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CloseDevice(IntPtr hComm);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDeviceInfo(IntPtr hComm, out PrimeReaderInformation info);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDevicePara(IntPtr hComm, out PrimeReaderSettings settings);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetDevicePara(IntPtr hComm, PrimeReaderSettings settings);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetLongPermissonPara(IntPtr hComm, out PermissionSettings settings);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetLongPermissonPara(IntPtr hComm, PermissionSettings settings);
    }
}
