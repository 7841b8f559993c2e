/*
 * Keeps the connection parameters and the network-module settings for one of several readers as
 * bindable properties, and forwards connect, disconnect and network-settings calls to the reader
 * whose Model equals ReaderModel. Each forwarded call is handed as a delegate to status.Report
 * together with typeof(IConnectionViewModel). Reading the module settings sends a snapshot of all
 * properties and copies the network fields of the reply back into the properties; writing them
 * sends a snapshot built at the moment of the call. The reader is looked up on every access rather
 * than stored, so MainViewModel, which reads Reader through this class, always uses the same
 * reader as the connection calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Common.Status;
using UHFReaderConfigurator.Models;
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Reader;

namespace UHFReaderConfigurator.ViewModel
{
    internal sealed class ConnectionViewModel : IConnectionViewModel
    {
        /// <summary>
        /// Searched with First on every Reader access: if no entry has the current ReaderModel,
        /// First throws InvalidOperationException, and if several do, the earliest one wins.
        /// </summary>
        private readonly IReadOnlyCollection<IReaderModel> readers;
        /// <summary>
        /// Every reader call goes through this sink's Report, tagged with
        /// typeof(IConnectionViewModel).
        /// </summary>
        private readonly IObserver<StatusMessage> status;

        private EReaderModel readerModel;
        private EConnectionType connectionType;
        private ECom com;
        private string readerAddress;
        private string ipAddress;
        /// <summary>
        /// GetNetInfoAsync overwrites IPAddress and Port with the module's values but never touches
        /// ConnectedIPAddress or ConnectedPort; both pairs are sent in every ConnectionSettings
        /// snapshot.
        /// </summary>
        private string connectedIPAddress;
        private string port;
        private string connectedPort;
        private string userName;
        private string deviceName;
        private string mac;
        private string remoteIP;
        private string remotePort;
        private string gatewayIP;
        private string mask;

        /// <param name="readers">One reader of each model; the one of the chosen model is used.</param>
        public ConnectionViewModel(IReadOnlyCollection<IReaderModel> readers, IObserver<StatusMessage> status)
        {
            this.readers = readers;
            this.status = status;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The reader of the chosen model, shared with MainViewModel.
        /// </summary>
        public IReaderModel Reader => readers.First(it => it.Model == ReaderModel);

        /// <summary>
        /// Changing the model only redirects later calls to the other reader; the setter does not
        /// disconnect the reader used before.
        /// </summary>
        public EReaderModel ReaderModel { get => readerModel; set => Set(ref readerModel, value); }
        public EConnectionType ConnectionType { get => connectionType; set => Set(ref connectionType, value); }
        public ECom Com { get => com; set => Set(ref com, value); }
        public string ReaderAddress { get => readerAddress; set => Set(ref readerAddress, value); }
        public string IPAddress { get => ipAddress; set => Set(ref ipAddress, value); }
        public string ConnectedIPAddress { get => connectedIPAddress; set => Set(ref connectedIPAddress, value); }
        public string Port { get => port; set => Set(ref port, value); }
        public string ConnectedPort { get => connectedPort; set => Set(ref connectedPort, value); }
        public string UserName { get => userName; set => Set(ref userName, value); }
        public string DeviceName { get => deviceName; set => Set(ref deviceName, value); }
        public string MAC { get => mac; set => Set(ref mac, value); }
        public string RemoteIP { get => remoteIP; set => Set(ref remoteIP, value); }
        public string RemotePort { get => remotePort; set => Set(ref remotePort, value); }
        public string GatewayIP { get => gatewayIP; set => Set(ref gatewayIP, value); }
        public string Mask { get => mask; set => Set(ref mask, value); }

        /// <summary>
        /// The port comes from the argument, not from the Com property, so the caller decides which
        /// value is used.
        /// </summary>
        public Task ConnectAsync(ECom com) =>
            status.Report(typeof(IConnectionViewModel), () => Reader.ConnectAsync(com));

        /// <summary>
        /// The arguments go straight to the reader; the IPAddress, Port and ReaderAddress
        /// properties are not read here.
        /// </summary>
        public Task ConnectAsync(string IPaddress, int port, string address) =>
            status.Report(typeof(IConnectionViewModel), () => Reader.ConnectAsync(IPaddress, port, address));

        /// <summary>
        /// The disconnect is chosen by the current ConnectionType, not by how the reader was
        /// connected, so ConnectionType must still describe the open link; every value other than
        /// TCPIP takes the COM path.
        /// </summary>
        public Task DisconnectAsync() =>
            status.Report(typeof(IConnectionViewModel), () =>
                ConnectionType == EConnectionType.TCPIP ? Reader.DisconnectTCPIPAsync() : Reader.DisconnectCOMAsync());

        public Task GetNetInfoAsync() => status.Report(typeof(IConnectionViewModel), async () =>
        {
            // The request carries every current property; of the reply, only the nine network
            // fields below are copied, and each assignment raises PropertyChanged.
            var settings = await Reader.GetNetReaderInformationAsync(ToConnectionSettings());
            UserName = settings.UserName;
            DeviceName = settings.DeviceName;
            MAC = settings.MAC;
            IPAddress = settings.IPAddress;
            Port = settings.Port;
            RemoteIP = settings.RemoteIP;
            RemotePort = settings.RemotePort;
            GatewayIP = settings.GatewayIP;
            Mask = settings.Mask;
        });

        /// <summary>
        /// The snapshot is built when the call runs, so edits must be finished before it.
        /// </summary>
        public Task SetNetReaderInformationAsync() =>
            status.Report(typeof(IConnectionViewModel), () => Reader.SetNetReaderInformationAsync(ToConnectionSettings()));

        /// <summary>
        /// Factory network settings of the network module.
        /// </summary>
        public void SetDefaults()
        {
            // Only the network fields change: MAC, the connection type, port and addresses keep
            // their values.
            UserName = "admin";
            DeviceName = "UHF188";
            IPAddress = "192.168.1.190";
            Port = "6000";
            RemoteIP = "192.168.1.100";
            RemotePort = "6000";
            GatewayIP = "192.168.1.1";
            Mask = "255.255.255.0";
        }

        /// <summary>
        /// A new object on each call, so later property edits do not alter a snapshot already
        /// passed to the reader.
        /// </summary>
        private ConnectionSettings ToConnectionSettings() => new ConnectionSettings
        {
            ConnectionType = ConnectionType,
            Com = Com,
            ReaderAddress = ReaderAddress,
            IPAddress = IPAddress,
            ConnectedIPAddress = ConnectedIPAddress,
            Port = Port,
            ConnectedPort = ConnectedPort,
            UserName = UserName,
            DeviceName = DeviceName,
            MAC = MAC,
            RemoteIP = RemoteIP,
            RemotePort = RemotePort,
            GatewayIP = GatewayIP,
            Mask = Mask
        };

        /// <summary>
        /// Every set raises PropertyChanged, an unchanged value included: at start Main sets the
        /// model the view model already has and relies on its handler to apply that model's rules.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
