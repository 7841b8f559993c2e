using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Models
{
   internal sealed class ConnectionSettings
   {
      public EConnectionType ConnectionType { get; set; }
      public ECom Com { get; set; }

      public string ReaderAddress { get; set; }

      public string IPAddress { get; set; }
      public string ConnectedIPAddress { get; set; }

      public string Port { get; set; }
      public string ConnectedPort { get; set; }

      public string UserName { get; set; }

      public string DeviceName { get; set; }

      public string MAC { get; set; }
      public string RemoteIP { get; set; }
      public string RemotePort { get; set; }
      public string GatewayIP { get; set; }
      public string Mask { get; set; }
   }
}
