/*
 * Relay options kept as plain properties with no checks or set defaults, so new instances start
 * with bools false, RelayTime zero and ProtocolType Modbus, the enum's zero value.
 */
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Models
{
    // 继电器配置参数类
    // <ZH>读和写成功后触发继电器</ZH>
    // <EN>Trigger the relay after reading or writing successfully</EN>
    internal class RelaySettings
    {
        public bool RelayEnabled { get; set; }

        public byte RelayTime { get; set; }

        public bool BufferEnabled { get; set; }

        public bool ProtocolEnabled { get; set; }

        public ERelayProtocolType ProtocolType { get; set; }

        public bool RelayPowerEnabled { get; set; }

        public bool HighTriggerMode { get; set; }
    }
}
