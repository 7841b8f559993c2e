/*
 * Builds the text commands for a networked reader's settings. Each static Command pairs a
 * two-letter cypher with a pipe-prefixed numeric code. GetCommand or SetCommand turns that pair
 * into the string for reading or writing one setting.
 */
namespace UHFReaderConfigurator.Reader
{
    internal static class SocketCommand
    {
        public static readonly Command UserName = new Command("ON", "|1");
        public static readonly Command DeviceName = new Command("DN", "|2");

        public static readonly Command Mac = new Command("FE", "|3");
        public static readonly Command IPAddress = new Command("IP", "|4");
        public static readonly Command Port = new Command("PN", "|5");
        public static readonly Command NetConnectionType = new Command("TP", "|6");
        public static readonly Command NetWorkMode = new Command("RM", "|7");
        public static readonly Command ConnectionMode = new Command("CM", "|8");
        public static readonly Command ConnectionTimeOut = new Command("CT", "|9");
        public static readonly Command RTS = new Command("FC", "|10");
        public static readonly Command DTR = new Command("DT", "|11");
        public static readonly Command BaudRate = new Command("BR", "|12");
        public static readonly Command Parity = new Command("PR", "|13");
        public static readonly Command DataBits = new Command("BB", "|14");
        public static readonly Command OnTheFlyCommand = new Command("RC", "|15");
        public static readonly Command PacketLength = new Command("ML", "|16");
        public static readonly Command Delay = new Command("MD", "|17");
        public static readonly Command RemoteIP = new Command("DI", "|18");
        public static readonly Command RemotePort = new Command("DP", "|19");
        public static readonly Command GatewayIP = new Command("GI", "|20");
        public static readonly Command Mask = new Command("NM", "|21");

        /// <summary>
        /// Immutable, and its parts are private, so callers only get the formatted strings. A
        /// default Command has null parts, which interpolate as empty, so its GetCommand yields
        /// just "G".
        /// </summary>
        public readonly struct Command
        {
            public Command(string cypher, string code)
            {
                Cypher = cypher;
                Code = code;
            }

            private string Cypher { get; }
            private string Code { get; }

            /// <summary>
            /// For BaudRate this gives "GBR|12".
            /// </summary>
            public string GetCommand() => $"G{Cypher}{Code}";

            /// <summary>
            /// The value goes between cypher and code unchanged, with no escaping, so for BaudRate
            /// SetCommand("9600") gives "SBR9600|12".
            /// </summary>
            public string SetCommand(string value) => $"S{Cypher}{value}{Code}";
        }
    }
}
