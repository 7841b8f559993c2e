/*
 * Declares the contract for a reader connection view model: settable connection fields, plus the
 * network settings of a networked reader, and asynchronous connect, disconnect, read and write
 * operations, each tagged with a localized display name key.
 */
using System.Threading.Tasks;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.ViewModel
{
    public interface IConnectionViewModel : IAutoNotifyPropertyChanged
    {
        EReaderModel ReaderModel { get; set; }
        EConnectionType ConnectionType { get; set; }

        ECom Com { get; set; }
        string ReaderAddress { get; set; }
        string IPAddress { get; set; }
        /// <summary>
        /// Held apart from IPAddress so that the address in use and the address being edited are
        /// separate properties.
        /// </summary>
        string ConnectedIPAddress { get; set; }
        string Port { get; set; }
        string ConnectedPort { get; set; }

        string UserName { get; set; }
        string DeviceName { get; set; }
        string MAC { get; set; }
        string RemoteIP { get; set; }
        string RemotePort { get; set; }
        string GatewayIP { get; set; }
        string Mask { get; set; }

        
        [DXDisplayName(typeof(Localization), "Connecting")]
        Task ConnectAsync(ECom com);
        [DXDisplayName(typeof(Localization), "Connecting")]
        Task ConnectAsync(string IPaddress, int port, string address);
        [DXDisplayName(typeof(Localization), "Disconnecting")]
        Task DisconnectAsync();
        [DXDisplayName(typeof(Localization), "Reading")]
        Task GetNetInfoAsync();
        [DXDisplayName(typeof(Localization), "Write")]
        Task SetNetReaderInformationAsync();

        void SetDefaults();
    }
}
