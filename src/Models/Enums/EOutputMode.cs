namespace UHFReaderConfigurator.Models.Enums
{
    public enum EOutputMode : byte
    {
        Wiegand = 0,
        RS232RS485 = 1
    }
}
