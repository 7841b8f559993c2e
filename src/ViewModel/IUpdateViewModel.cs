/*
 * View-model contract for firmware update. Each async member and the result lookup carry a
 * localized display name; both status members share Reading.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Common;

namespace UHFReaderConfigurator.ViewModel
{
    public interface IUpdateViewModel
    {
        [DXDisplayName(typeof(Localization), nameof(Localization.Write))]
        Task<bool> Update(EUpdateCommand cmd, int length, byte[] param, ushort timeout);
        
        [DXDisplayName(typeof(Localization), nameof(Localization.Reading))]
        Task<byte> GetUpdateStatus(EUpdateCommand cmd, ushort timeout);
        [DXDisplayName(typeof(Localization), nameof(Localization.Connecting))]
        Task ConnectForUpdate(ECom com);
        
        [DXDisplayName(typeof(Localization), nameof(Localization.Disconnecting))]
        Task DisconnectAfterUpdate();

        [DXDisplayName(typeof(Localization), nameof(Localization.Reading))]
        string GetUpdateResultString(byte code);
        /// <summary>
        /// Takes a byte list, a count and a starting register value, and returns the final 16-bit
        /// register.
        /// </summary>
        ushort CalculateCrc16(IReadOnlyList<byte> pucY, ushort ucX, ushort crcValue);
    }
}
