/*
 * Enum values run from 0x01 to 0x1006, so every one fits in 16 bits when cast to the ushort
 * command code the native update call takes.
 */
namespace UHFReaderConfigurator.Models.Enums
{
    public enum EUpdateCommand
    {
        MODEM_SOH       = 0x01,
        MODEM_STX       = 0x02,
        MODEM_EOT       = 0x04,
        MODEM_ACK       = 0x06,
        MODEM_NAK       = 0x15,
        MODEM_CAN       = 0x18,
        MODEM_C         = 0x43,

        READER_INIT     = 0x50,
        JUMP2_BOOTER    = 0x1000,
        IAP_INIT		= 0x1001,
        IAP_ERASE_USER  = 0x1002,
        IAP_WRITE_USER  = 0x1003,
        IAP_CHECK_CRC   = 0x1004,
        IAP_DOWNLOAD_VERIFY = 0x1005,
        IAP_JUMP2USER   = 0x1006,
    }
}
