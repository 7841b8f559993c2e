/*
 * Declares what a reader connection offers: connecting over a serial port or TCP/IP, reading and
 * writing device, network, output and password settings, and disconnecting through a separate call
 * per transport.
 */
using System;
using System.Threading.Tasks;
using UHFReaderConfigurator.Models;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Reader
{
    interface IReader : IDisposable
    {
        bool Connected { get; }

        /// <summary>
        /// Serial connect; callers that omit the baud rate get 57600 bps.
        /// </summary>
        Task ConnectAsync(ECom com, EBaudRate baudrate = EBaudRate.bps57600);

        Task ConnectAsync(string IPaddress, int port, string address);

        Task<DeviceInformation> GetReaderInformationAsync();

        Task<ConnectionSettings> GetNetReaderInformationAsync(ConnectionSettings connectionSettings);

        Task SetNetReaderInformationAsync(ConnectionSettings connectionSettings);

        Task DisconnectCOMAsync();

        Task DisconnectTCPIPAsync();

        Task<OutputDataSettings> GetOutputDataSettingsAsync();

        Task<string> GetPasswordAsync();

        Task SetPasswordAsync(string password);

        Task SetGeneralSettingsAsync(DeviceInformation info);

        /// <summary>
        /// Requires a DeviceInformation besides the output settings.
        /// </summary>
        Task SetOutputDataSettingsAsync(OutputDataSettings settings, DeviceInformation info);
    }
}
