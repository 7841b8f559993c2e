/*
 * Update contract: every port and update operation is asynchronous, only result-string lookup is
 * synchronous, and any caller may set ConnectedForUpdate.
 */
using System.Threading.Tasks;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Reader
{
    public interface IUpdateReaderModel
    {
        bool ConnectedForUpdate { get; set; }

        Task OpenPort(ECom com);
        Task ClosePort();
        Task<bool> Update(EUpdateCommand cmd, int length, byte[] param, ushort timeout);
        Task<byte> GetUpdateStatus(EUpdateCommand cmd, ushort timeout);
        string GetUpdateResultString(byte code);
    }
}
