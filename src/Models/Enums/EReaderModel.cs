namespace UHFReaderConfigurator.Models.Enums
{
    public enum EReaderModel
    {
        UHF188,
        UHFPrime
    }
}
