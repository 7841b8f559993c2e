namespace UHFReaderConfigurator.Models.Enums
{
    // Frequency regions of the UHFPrime parameter block.
    public enum EPrimeBand
    {
        Custom = 0,
        China_1 = 1,
        USA = 2,
        Korea = 3,
        Europe = 4
    }
}
