using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Models
{
    internal sealed class DeviceInformation
    {
        public string Version { get; set; }
        public EPower Power { get; set; }
        public Band Band { get; set; }
        public bool EPCC1G2 { get; set; }
        public bool ISO180006B { get; set; }
        public byte ScanTime { get; set; }
        public byte QValue { get; set; }
        public byte Session { get; set; }
    }
}
