namespace UHFReaderConfigurator.Models.Enums
{
    public enum ESupportedProtocol : byte
    {
        EPCC1G2 = 0,
        ISO180006B = 1
    }
}
