namespace UHFReaderConfigurator.Models.Enums
{
    public enum EBitNumbering : byte
    {
        HighBitFirst = 0,
        LowBitFirst = 1
    }
}
