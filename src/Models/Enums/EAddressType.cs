namespace UHFReaderConfigurator.Models.Enums
{
    public enum EAddressType : byte
    {
        Word = 0,
        Byte = 1
    }
}
