using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Models
{
    internal sealed class OutputDataSettings
    {
        public EWiegandFormat WiegandFormat { get; set; }
        public EBitNumbering BitNumbering { get; set; }
        public byte WiegandDataInterval { get; set; }
        public byte WiegandPulseWidth { get; set; }
        public byte WiegandPulseInterval { get; set; }
        public EWorkMode WorkMode { get; set; }
        public ESupportedProtocol SupportedProtocol { get; set; }
        public EOutputMode OutputMode { get; set; }
        public bool BeepDisabled { get; set; }
        public EAddressType AddressType { get; set; }
        public bool Syris485Enable { get; set; }
        public EMemoryInventory MemoryInventory { get; set; }
        public byte FirstWordAddress { get; set; }
        public byte WordNum { get; set; }
        public byte TagTime { get; set; }

        // UHFPrime parameters that are written back as they were read.
        public byte Address { get; set; }
        public byte Protocol { get; set; }
        public byte Baud { get; set; }
        public byte Port { get; set; }
        public byte Ant { get; set; }
        public byte Channel { get; set; }
        public byte FilterTime { get; set; }
        public byte TriggerTime { get; set; }
        public ushort StepFreq { get; set; }
        public ushort StartFreqDe { get; set; }
        public ushort StartFreq { get; set; }
    }
}
