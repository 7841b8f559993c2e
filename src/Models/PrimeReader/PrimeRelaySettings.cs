using System.Runtime.InteropServices;

namespace UHFReaderConfigurator.Models.PrimeReader
{
    // <ZH>继电器配置参数类</ZH>
    // <EN>Relay configuration parameters class</EN>
    internal struct PrimeRelaySettings
    {
        private byte KCEn;
        private byte RelayTime;
        private byte RelayPowerEn;
        private byte Trigglemode;
        private byte BufferEn;
        private byte ProtocolEn;
        private byte ProtocolType;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        private byte[] ProtocolFormat;

        // <ZH>继电器总使能 0-失能继电器 1-使能继电器</ZH>
        // <EN>Relay enable 0-disable relay 1-enable relay</EN>
        public byte RelayEnabled { get => KCEn; set => KCEn = value; }

        // <ZH>继电器保持时间 范围:0~200(0.1~20秒) 0表示一直保持</ZH>
        // <EN>Relay holding time range:0~200(0.1~20 seconds) 0 means always holding</EN>
        public byte OpenRelayTime { get => RelayTime; set => RelayTime = value; }

        // <ZH>缓存使能 0-失能 1-使能 开启情况下会缓存读写成功的数据 等待应用程序获取(只有使能的情况下启用下面四个参数才有效)
        // 对非及时性场合如门禁迎宾等，需要间隔时间超过继电器保持时间后进行。与RFID校园管理系统配套使用的话，输出继电器信号后，需要2.8 秒以后才能输出报警信
        // 号和和数据包。</ZH>
        // <EN>BufferEnabled 0-disable 1-enable</EN>
        public byte BufferEnabled { get => BufferEn; set => BufferEn = value; }

        // <ZH>指定通讯协议中是否输出标签信息 0-失能 1-使能</ZH>
        // <EN>Whether to output tag information in the communication protocol 0-disable 1-enable</EN>
        public byte ProtocolEnabled { get => ProtocolEn; set => ProtocolEn = value; }

        // <ZH>指定通讯协议中输出标签内容的格式 0-GB 格式 1-HEX 格式 2-ACSII 格式 3-ACSII 格式</ZH>
        // <EN> Output label format</EN>
        public byte ProtType { get => ProtocolType; set => ProtocolType = value; }

        // <ZH>指定通讯协议中是否需要输出读写器的工作参数 0-失能 1-使能 </ZH>
        // <EN>Whether to output the working parameters of the reader in the communication protocol </EN>
        public byte RelayPowerEnabled { get => RelayPowerEn; set => RelayPowerEn = value; }

        // <ZH>继电器默认状态 0-继电器默认状态是常开 1-继电器默认状态是常闭</ZH>
        // <EN>Default status of relay 0-Default relay status is normally open 1-Default relay status is normally closed</EN>
        public byte TriggerMode { get => Trigglemode; set => Trigglemode = value; }

        // <ZH>用户自定义协议帧 链表的数据和数据长度需要与前面其他参数对应</ZH>
        // <EN>Custom data frame</EN>
        public byte[] ProtFormat { get => ProtocolFormat; set => ProtocolFormat = value; }
    }
}
