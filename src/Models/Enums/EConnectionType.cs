namespace UHFReaderConfigurator.Models.Enums
{
    public enum EConnectionType
    {
        COM,
        TCPIP
    }
}
