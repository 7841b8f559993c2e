/*
 * Forwards each update call unchanged to the UHFReader given at construction and awaits it. Only
 * CalculateCrc16 does its own work: a bitwise reflected CRC-16 with polynomial 0x8408 over part of
 * a byte list.
 */
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Reader;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace UHFReaderConfigurator.ViewModel
{
    internal class UpdateViewModel : IUpdateViewModel
    {
        private readonly UHFReader reader;

        public UpdateViewModel(UHFReader reader)
        {
            this.reader = reader;
        }

        public async Task<bool> Update(EUpdateCommand cmd, int length, byte[] param, ushort timeout)
        {
            return await reader.Update(cmd, length, param, timeout);
        }

        public async Task<byte> GetUpdateStatus(EUpdateCommand cmd, ushort timeout)
        {
            return await reader.GetUpdateStatus(cmd, timeout);
        }

        public async Task ConnectForUpdate(ECom com)
        {
            await reader.ConnectForUpdate(com);
        }

        public async Task DisconnectAfterUpdate()
        {
            await reader.DisconnectAfterUpdate();
        }
 
        public string GetUpdateResultString(byte code)
        {
            return reader.GetUpdateResultString(code);
        }

        public ushort CalculateCrc16(IReadOnlyList<byte> pucY, ushort ucX, ushort crcValue)
        {
            ushort ucI, ucJ;
            ushort usCrcValue = crcValue;
            usCrcValue = (ushort)(crcValue == 0xFFFF ? 0xFFFF : crcValue);

            // Index 0 is never read. Bytes 1 through ucX-1 are folded in, so a ucX of 0 or 1
            // returns the seed, and ucX must not exceed pucY.Count.
            for (ucI = 1; ucI < ucX; ucI++)
            {
                usCrcValue = (ushort)(usCrcValue ^ pucY[ucI]);
                for (ucJ = 0; ucJ < 8; ucJ++)
                {
                    // For example, register 0xFFFF with byte 0x01 gives 0xFFFE, which is even and
                    // shifts to 0x7FFF. That is odd, so it becomes 0x3FFF ^ 0x8408 = 0xBBF7.
                    if ((usCrcValue & 1) != 0)
                    {
                        usCrcValue = (ushort)((usCrcValue >> 1) ^ 0x8408);
                    }
                    else
                    {
                        usCrcValue = (ushort)(usCrcValue >> 1);
                    }
                }
            }

            return usCrcValue;
        }
    }
}
