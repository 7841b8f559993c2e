namespace UHFReaderConfigurator.Common.Status
{
    internal enum EStatusMessageType
    {
        Info,
        Success,
        Error
    }
}
