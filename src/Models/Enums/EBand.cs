namespace UHFReaderConfigurator.Models.Enums
{
    // Band codes of the UHF188 frequency bytes; the RUS band is written with the EU code.
    public enum EBand : byte
    {
        User = 0,
        ChineseBand = 1,
        USBand = 2,
        KoreanBand = 3,
        EUBand = 4,
        RUSBand = 5
    }
}
