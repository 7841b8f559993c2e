using System.Runtime.InteropServices;

namespace UHFReaderConfigurator.Reader
{
    /// <summary>
    /// Functions of the UHF188 reader library. Every function returns 0 on success, otherwise the
    /// library's error code.
    /// </summary>
    internal static class StaticClassReader
    {
        private const string DllName = "UHFReader188.dll";

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int AutoOpenComPort(ref int port, ref byte comAddr, byte baud, ref int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int OpenComPort(int port, ref byte comAddr, byte baud, ref int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int CloseSpecComPort(int port);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int OpenNetPort(int port, string ipAddr, ref byte comAddr, ref int frmPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int CloseNetPort(int frmPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetReaderInformation(ref byte comAddr, byte[] versionInfo, ref byte readerType, byte[] trType,
            ref byte dmaxfre, ref byte dminfre, ref byte powerdBm, ref byte scanTime, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int Writedfre(ref byte comAddr, ref byte dmaxfre, ref byte dminfre, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int WriteScanTime(ref byte comAddr, ref byte scanTime, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetPowerDbm(ref byte comAddr, byte powerDbm, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetQS(ref byte comAddr, ref byte qValue, ref byte session, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetQS(ref byte comAddr, byte qValue, byte session, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetWGParameter(ref byte comAddr, byte wiegand, byte wiegandDataInterval, byte wiegandPulseWidth,
            byte wiegandPulseInterval, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetWorkMode(ref byte comAddr, byte[] parameter, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetWorkModeParameter(ref byte comAddr, byte[] parameter, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPSW(ref byte comAddr, byte[] password, int frmComPortIndex);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetPSW(ref byte comAddr, byte[] password, int frmComPortIndex);
    }
}
