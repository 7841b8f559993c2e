namespace UHFReaderConfigurator.Models.Enums
{
    public enum EBaudRate : byte
    {
        bps9600 = 0,
        bps19200 = 1,
        bps38400 = 2,
        bps57600 = 5,
        bps115200 = 6
    }
}
