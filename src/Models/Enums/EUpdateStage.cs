/*
 * Seven stage values, numbered 0 to 6 in declaration order.
 */
namespace UHFReaderConfigurator.Models.Enums
{
    public enum EUpdateStage
    {
        InitReader,
        Jump2Booter,
        IapInit,
        IapErase,
        IapWrite,
        CheckCrc,
        IapJump2User
    }
}
