namespace UHFReaderConfigurator.Models.Enums
{
    // RF power in dBm.
    public enum EPower : byte
    {
        Pw00, Pw01, Pw02, Pw03, Pw04, Pw05, Pw06, Pw07, Pw08, Pw09, Pw10,
        Pw11, Pw12, Pw13, Pw14, Pw15, Pw16, Pw17, Pw18, Pw19, Pw20,
        Pw21, Pw22, Pw23, Pw24, Pw25, Pw26, Pw27, Pw28, Pw29, Pw30,
        Unknown = 0xFF
    }
}
