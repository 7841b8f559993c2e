namespace UHFReaderConfigurator.Models.Enums
{
    public enum EFilterMode : byte
    {
        Mask = 0,
        Exclude = 1
    }
}
