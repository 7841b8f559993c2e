namespace UHFReaderConfigurator.Models.Enums
{
    public enum EWiegandFormat : byte
    {
        Wiegand26 = 0,
        Wiegand34 = 1
    }
}
