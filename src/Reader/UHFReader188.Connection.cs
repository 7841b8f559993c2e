using System;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Reader
{
   internal sealed partial class UHFReader188
   {
      public bool Connected { get; set; }

      public async Task ConnectAsync(ECom com, EBaudRate baudrate = EBaudRate.bps57600)
      {
         if (Connected) throw new Exception("Device already connected");

         deviceInfo.ConnectionType = EConnectionType.COM;
         deviceInfo.ComAddress = ReaderNumber;
         deviceInfo.Port = (byte)com;
         deviceInfo.LastOperationResult = await Task.Run(() => com == default(ECom)
            ? StaticClassReader.AutoOpenComPort(ref deviceInfo.Port, ref deviceInfo.ComAddress, (byte)baudrate, ref deviceInfo.Handle)
            : StaticClassReader.OpenComPort(deviceInfo.Port, ref deviceInfo.ComAddress, (byte)baudrate, ref deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
         Connected = true;
      }

      public async Task ConnectAsync(string IPaddress, int port, string address)
      {
         if (Connected) throw new Exception("Device already connected");

         deviceInfo.ConnectionType = EConnectionType.TCPIP;
         deviceInfo.Port = port;
         deviceInfo.IPAddress = IPaddress;
         deviceInfo.ComAddress = Convert.ToByte(address, 16);
         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.OpenNetPort(deviceInfo.Port, deviceInfo.IPAddress, ref deviceInfo.ComAddress, ref deviceInfo.Handle));
         Guard.OperationResult(deviceInfo.LastOperationResult);
         Connected = true;
      }

      public async Task DisconnectCOMAsync()
      {
         Guard.IsConnected(this);
         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.CloseSpecComPort(deviceInfo.Handle));
         Connected = false;
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }

      public async Task DisconnectTCPIPAsync()
      {
         Guard.IsConnected(this);
         deviceInfo.LastOperationResult = await Task.Run(() => StaticClassReader.CloseNetPort(deviceInfo.Handle));
         Connected = false;
         Guard.OperationResult(deviceInfo.LastOperationResult);
      }
   }
}
