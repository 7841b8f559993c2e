namespace UHFReaderConfigurator.Models.Enums
{
    public enum EMemoryInventory : byte
    {
        PasswordMemory = 0,
        EPCMemory = 1,
        TIDMemory = 2,
        UserMemory = 3,
        InventoryMultiple = 4,
        InventorySingle = 5,
        EASAlarm = 6,
        EPCTID = 7,
        EPCUser = 8,
        EPCTIDUser = 9
    }
}
