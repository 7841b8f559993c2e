namespace UHFReaderConfigurator.Models.Enums
{
    public enum EWorkMode : byte
    {
        AnswerMode = 0,
        ScanMode = 1,
        TriggerModeLow = 2,
        TriggerModeHigh = 3,
        PasswordMode = 4,
        PasswordTriggerModeLow = 5,
        PasswordTriggerModeHigh = 6
    }
}
