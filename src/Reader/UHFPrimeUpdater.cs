/*
 * Runs a firmware update through the native IAP library. OpenPort gets a handle, Update sends each
 * command with its data, GetUpdateStatus reads back a status byte, and ClosePort releases the
 * handle. Each native call runs via Task.Run and stores its return code in the shared DeviceInfo
 * before Guard.OperationResult sees it.
 */
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Models.Enums;
using System;
using System.Threading.Tasks;

namespace UHFReaderConfigurator.Reader
{
    public class UHFPrimeUpdater : IUpdateReaderModel
    {
        private readonly DeviceInfo deviceInfo = new();
        
        /// <summary>
        /// Indexed directly by a status code, so codes 0 to 6 map here and any higher code throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] ResultData = new string[]
        {
            "IAP Succeed",
            "Data is Too Big",
            "Write Error",
            "transmit Canceled",
            "transmit data lose",
            "Received Date Fail",
            "Update Fail "
        };

        public bool ConnectedForUpdate { get; set; }

        public async Task OpenPort(ECom com)
        {
            // A second open is refused until ClosePort clears the flag.
            if(ConnectedForUpdate)
                throw new Exception("Device already connected");

            deviceInfo.Handle = IntPtr.Zero;
            deviceInfo.LastOperationResult = await Task.Run(() => IAP_API.OpenDevice(out deviceInfo.Handle, com.ToString()));

            Guard.OperationResult(deviceInfo.LastOperationResult);

            // Set only after Guard.OperationResult has returned for the open result.
            ConnectedForUpdate = true;
        }

        public async Task ClosePort()
        {
            Guard.IsConnectedForUpdate(this);

            deviceInfo.LastOperationResult = await Task.Run(() => IAP_API.CloseDevice(deviceInfo.Handle));

            // Cleared before the close result reaches Guard, so the updater counts as disconnected
            // whatever the native call returned.
            ConnectedForUpdate = false;

            Guard.OperationResult(deviceInfo.LastOperationResult);
        }

        public async Task<bool> Update(EUpdateCommand cmd, int length, byte[] param, ushort timeout)
        {
            Guard.IsConnectedForUpdate(this);

            deviceInfo.LastOperationResult = await Task.Run(() => IAP_API.Update(deviceInfo.Handle, (ushort)cmd, (ushort)length, param, timeout));

            Guard.OperationResult(deviceInfo.LastOperationResult);

            return deviceInfo.LastOperationResult == 0;
        }

        public async Task<byte> GetUpdateStatus(EUpdateCommand cmd, ushort timeout)
        {
            Guard.IsConnectedForUpdate(this);

            // Needs a value because the compiler cannot prove the lambda's out write ran before
            // status is returned.
            byte status = 0;
            deviceInfo.LastOperationResult = await Task.Run(() => IAP_API.RecvUpdate(deviceInfo.Handle, (ushort)cmd, out status, timeout));

            Guard.OperationResult(deviceInfo.LastOperationResult);

            return status;
        }

        public string GetUpdateResultString(byte code)
        {
            return ResultData[code];
        }

        private sealed class DeviceInfo
        {
            /// <summary>
            /// A field rather than a property so OpenPort can pass it as an out argument.
            /// </summary>
            public IntPtr Handle;
            public string IPAddress;
            public int LastOperationResult = 0;
        }
    }
}
