using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UHFReaderConfigurator.Models;

namespace UHFReaderConfigurator.Reader
{
    internal sealed partial class UHFReader188
    {
        private static ConnectionSettings GetNetSettingsFromDevice(ConnectionSettings connectionSettings)
        {
            using Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(connectionSettings.ConnectedIPAddress), 65535);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            GetDataBySocket("L", endPoint, socket);
            connectionSettings.UserName = GetDataBySocket(SocketCommand.UserName.GetCommand(), endPoint, socket);
            connectionSettings.DeviceName = GetDataBySocket(SocketCommand.DeviceName.GetCommand(), endPoint, socket);
            connectionSettings.MAC = GetDataBySocket(SocketCommand.Mac.GetCommand(), endPoint, socket);
            connectionSettings.IPAddress = GetDataBySocket(SocketCommand.IPAddress.GetCommand(), endPoint, socket);
            connectionSettings.Port = GetDataBySocket(SocketCommand.Port.GetCommand(), endPoint, socket);
            connectionSettings.RemoteIP = GetDataBySocket(SocketCommand.RemoteIP.GetCommand(), endPoint, socket);
            connectionSettings.RemotePort = GetDataBySocket(SocketCommand.RemotePort.GetCommand(), endPoint, socket);
            connectionSettings.GatewayIP = GetDataBySocket(SocketCommand.GatewayIP.GetCommand(), endPoint, socket);
            connectionSettings.Mask = GetDataBySocket(SocketCommand.Mask.GetCommand(), endPoint, socket);
            socket.Close();

            return connectionSettings;
        }

        private static string GetDataBySocket(string request, EndPoint endPoint, Socket socket)
        {
            var requestBytes = Encoding.ASCII.GetBytes(request);
            int retryCount = -1;
            string result = "";

            while (retryCount < 3)
            {
                retryCount++;
                socket.SendTo(requestBytes, endPoint);
                Thread.Sleep(50);

                var buf = new byte[0x3E8];
                socket.ReceiveTimeout = 10;
                int bytesRec;
                try
                {
                    bytesRec = socket.ReceiveFrom(buf, ref endPoint);
                }
                catch (SocketException)
                {
                    // No answer within the timeout: ask again.
                    continue;
                }
                if (bytesRec <= 0) break;

                var answerBytes = new byte[bytesRec];

                Array.Copy(buf, answerBytes, bytesRec);
                string answer = Encoding.ASCII.GetString(answerBytes);
                if (answer.Substring(0, 1) != "A" || request == "L") break;
                int sepIndex = answer.IndexOf('|');
                if (answer.Substring(sepIndex + 1, answer.Length - sepIndex - 1) == request.Split('|').Last())
                {
                    result = answer.Substring(1, sepIndex - 1);
                    break;
                }
            }

            return result;
        }

        private static void SendDataBySocket(string request, EndPoint endPoint, Socket socket)
        {
            var data = Encoding.ASCII.GetBytes(request);
            socket.SendTo(data, endPoint);
            Thread.Sleep(100);
        }

        private static void SendNetSettingsToDevice(ConnectionSettings connectionSettings)
        {
            using Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(connectionSettings.ConnectedIPAddress), 65535);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            SendDataBySocket("W", endPoint, socket);
            SendDataBySocket("L", endPoint, socket);
            SendDataBySocket(SocketCommand.UserName.SetCommand(connectionSettings.UserName), endPoint, socket);
            SendDataBySocket(SocketCommand.DeviceName.SetCommand(connectionSettings.DeviceName), endPoint, socket);
            SendDataBySocket(SocketCommand.Port.SetCommand(connectionSettings.Port), endPoint, socket);
            SendDataBySocket(SocketCommand.RemoteIP.SetCommand(connectionSettings.RemoteIP), endPoint, socket);
            SendDataBySocket(SocketCommand.RemotePort.SetCommand(connectionSettings.RemotePort), endPoint, socket);
            SendDataBySocket(SocketCommand.GatewayIP.SetCommand(connectionSettings.GatewayIP), endPoint, socket);
            SendDataBySocket(SocketCommand.Mask.SetCommand(connectionSettings.Mask), endPoint, socket);
            SendDataBySocket(SocketCommand.IPAddress.SetCommand(connectionSettings.IPAddress), endPoint, socket);
            SendDataBySocket("E", endPoint, socket);
            socket.Close();
        }

        public async Task<ConnectionSettings> GetNetReaderInformationAsync(ConnectionSettings connectionSettings)
        {
            connectionSettings = await Task.Run(() => GetNetSettingsFromDevice(connectionSettings));

            return connectionSettings;
        }

        public async Task SetNetReaderInformationAsync(ConnectionSettings connectionSettings)
        {
            await Task.Run(() => SendNetSettingsToDevice(connectionSettings));
        }
    }
}
