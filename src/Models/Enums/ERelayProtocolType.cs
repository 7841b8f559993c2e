namespace UHFReaderConfigurator.Models.Enums
{
    // <ZH>继电器协议</ZH>
    // <EN>Relay Protocol</EN>
    public enum ERelayProtocolType
    {
        // <ZH>Modbus协议</ZH>
        // <EN>Modbus Protocol</EN>
        Modbus,

        // <ZH>ASCII码</ZH>
        // <EN>ASCII code</EN>
        ASCII,

        // <ZH>十六进制</ZH>
        // <EN>Hexadecimal</EN>
        HEX,

        // <ZH>ASCII码数组帧格式</ZH>
        // <EN>ASCII code array frame format</EN>
        ASCIIFrame
    }
}
