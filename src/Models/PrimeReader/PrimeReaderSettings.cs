namespace UHFReaderConfigurator.Models.PrimeReader
{
    // <EN>Device parameters class</EN>
    internal struct PrimeReaderSettings
    {
        // <EN>Device address</EN>
        public byte Address;

        // <EN>Communication protocol</EN>
        public byte Protocol;

        // <EN>Serial baud rate</EN>
        public byte Baud;

        // <EN>Work mode (EWorkMode)</EN>
        public byte Workmode;

        // <EN>Output port</EN>
        public byte Port;

        // <EN>Wiegand byte: bit 7 - serial output, bit 6 - Wiegand 34, bit 5 - low bit first</EN>
        public byte Wiegand;

        // <EN>Antenna</EN>
        public byte Ant;

        // <EN>Frequency region (EPrimeBand)</EN>
        public byte Region;

        // <EN>Start frequency, integer part in MHz</EN>
        public ushort StartFreq;

        // <EN>Start frequency, fractional part in kHz</EN>
        public ushort StartFreqde;

        // <EN>Channel step in kHz</EN>
        public ushort StepFreq;

        // <EN>Number of channels</EN>
        public byte Channel;

        // <EN>RF power in dBm</EN>
        public byte Power;

        // <EN>Memory area to read</EN>
        public byte Area;

        public byte QValue;

        public byte Session;

        // <EN>Start address of the data read</EN>
        public byte Startaddr;

        // <EN>Length of the data read</EN>
        public byte DataLen;

        // <EN>Filter time of the same tag</EN>
        public byte Filtertime;

        // <EN>Trigger time</EN>
        public byte Triggletime;

        // <EN>Buzzer time, 0 - buzzer off</EN>
        public byte Buzzertime;

        // <EN>Interval between inventories</EN>
        public byte TagTime;
    }
}
