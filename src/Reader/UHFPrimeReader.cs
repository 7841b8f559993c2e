/*
 * Adapts a serial-port UHF reader to the IReaderModel contract by wrapping the native calls
 * imported from StaticPrimeReader. Each public operation that the reader supports checks the
 * connection and runs one blocking native call on the thread pool. It stores that call's result
 * code in the shared DeviceInfo, passes the code to Guard.OperationResult, and then maps between
 * the native setting structures and the application's models. The handle opened by ConnectAsync is
 * reused by every later native call until DisconnectCOMAsync or Dispose closes it. Network
 * connection, password and general-settings operations throw NotSupportedException.
 */
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Models;
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Models.PrimeReader;
using static UHFReaderConfigurator.Reader.StaticPrimeReader;

namespace UHFReaderConfigurator.Reader
{
    internal sealed class UHFPrimeReader : IReaderModel
    {
        public UHFPrimeReader()
        {

        }

        /// <summary>
        /// Shared by all operations: holds the native handle and the result code of the most recent
        /// native call, which each method overwrites before checking it.
        /// </summary>
        private readonly DeviceInfo deviceInfo = new DeviceInfo();

        public bool Connected { get; set; }

        public EReaderModel Model => EReaderModel.UHFPrime;

        /// <summary>
        /// Closes the port synchronously because Dispose cannot await. A failure, which Wait wraps
        /// in an AggregateException, is written to the console and not rethrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (!Connected)
                {
                    return;
                }


                Task.Run(DisconnectCOMAsync).Wait();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Rejects a second connect while already connected. OpenDevice writes the handle straight
        /// into the DeviceInfo field through its out parameter, and Connected becomes true only
        /// after Guard.OperationResult has returned for the open's result.
        /// </summary>
        public async Task ConnectAsync(ECom com,EBaudRate baudrate = EBaudRate.bps115200)
        {
            if (Connected)
            {
                throw new Exception("Device already connected");
            }

            deviceInfo.Handle = IntPtr.Zero;

            deviceInfo.LastOperationResult = await Task.Run(() =>OpenDevice(out deviceInfo.Handle, com.ToString(), ConvertBaudRate(baudrate)));

            Guard.OperationResult(deviceInfo.LastOperationResult);

            Connected = true;
        }

        /// <summary>
        /// Maps the baud enum to the reader's code. The three lowest rates pass their own enum
        /// value through as a byte, while 57600 and 115200 use the fixed codes below; any other
        /// value throws before the port is opened.
        /// </summary>
        private static byte ConvertBaudRate(EBaudRate baudRate)
        {
            switch (baudRate)
            {
                case EBaudRate.bps9600:
                case EBaudRate.bps19200:
                case EBaudRate.bps38400:
                    return (byte)baudRate;
                case EBaudRate.bps57600:
                    return 0x03;
                case EBaudRate.bps115200:
                    return 0x04;
                default:
                    throw new ArgumentException($"Unknown baud rate {baudRate}");
            }
        }

        public async Task ConnectAsync(string IPaddress, int port, string address)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Connected is cleared before the close result is checked, so even a failed close leaves
        /// this object disconnected and lets a new ConnectAsync proceed.
        /// </summary>
        public async Task DisconnectCOMAsync()
        {
            Guard.IsConnected(this);

            deviceInfo.LastOperationResult = await Task.Run(() => CloseDevice(deviceInfo.Handle));
            Connected = false;

            Guard.OperationResult(deviceInfo.LastOperationResult);
        }

        public async Task DisconnectTCPIPAsync()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Makes two native reads, device info for the firmware version and the parameter block for
        /// power, region, frequencies, Q value and session, and checks each result before going on.
        /// </summary>
        public async Task<DeviceInformation> GetReaderInformationAsync()
        {
            Guard.IsConnected(this);

            PrimeReaderInformation info = new PrimeReaderInformation();
            deviceInfo.LastOperationResult = await Task.Run(() => StaticPrimeReader.GetDeviceInfo(deviceInfo.Handle, out info));
            Guard.OperationResult(deviceInfo.LastOperationResult);

            PrimeReaderSettings settings = new PrimeReaderSettings();
            deviceInfo.LastOperationResult = await Task.Run(() => StaticPrimeReader.GetDevicePara(deviceInfo.Handle, out settings));

            Guard.OperationResult(deviceInfo.LastOperationResult);

            // Region is cast to EPrimeBand and then mapped to EBand. The start frequency arrives
            // as separate integer and fractional fields, which Band receives unchanged.
            return new DeviceInformation()
            {
                Version = info.DeviceFirmwareVersion,
                Power = (EPower)settings.Power,
                Band = new Band(
                    ConvertBandType((EPrimeBand)settings.Region), 
                    settings.StartFreq,
                    settings.StartFreqde,
                    settings.StepFreq,
                    settings.Channel),
                QValue = settings.QValue,
                Session = settings.Session
            };
        }

        /// <summary>
        /// Unknown region codes and Custom both read back as EBand.User. The reverse overload below
        /// maps User and any other unlisted band to Custom, so a custom region survives a
        /// read-and-write cycle.
        /// </summary>
        private static EBand ConvertBandType(EPrimeBand band)
        {
            switch (band)
            {
                case EPrimeBand.Custom:
                    return EBand.User; 
                case EPrimeBand.China_1:
                    return EBand.ChineseBand;
                case EPrimeBand.USA:
                    return EBand.USBand;
                case EPrimeBand.Korea:
                    return EBand.KoreanBand;
                case EPrimeBand.Europe:
                    return EBand.EUBand;
                default:
                    return EBand.User;
            }
        }

        public async Task<ConnectionSettings> GetNetReaderInformationAsync(ConnectionSettings connectionSettings)
        {
            throw new NotSupportedException();
        }

        public async Task<string> GetPasswordAsync()
        {
            throw new NotSupportedException();
        }
        public async Task<FilterSettings> GetFilterSettingsAsync()
        {
            Guard.IsConnected(this);

            PermissionSettings settings = new PermissionSettings();
            deviceInfo.LastOperationResult = await Task.Run(() => StaticPrimeReader.GetLongPermissonPara(deviceInfo.Handle, out settings));

            Guard.OperationResult(deviceInfo.LastOperationResult);

            // MASKCONDITION 0 reads as Mask and any other value as Exclude. MASKDATA is a
            // fixed-size buffer, so its hex text is cut to MASKLEN bytes at two hex digits each;
            // for MASKLEN 3 the first 6 digits are kept.
            return new FilterSettings()
            {
                FilterMode = settings.MASKCONDITION == 0 ? EFilterMode.Mask : EFilterMode.Exclude,
                FilterEnabled = settings.MASKEN == 1,
                FilterStartAddress = settings.STARTADD,
                FilterLength = settings.MASKLEN,
                FilterData = DataConverter.ByteArrayToHexString(settings.MASKDATA).Substring(0, 2*settings.MASKLEN),
                FilterPasswordEnabled = settings.CODEEN == 1,
                FilterPassword = DataConverter.ByteArrayToHexString(settings.CODE)
            };
        }

        public async Task<OutputDataSettings> GetOutputDataSettingsAsync()
        {
            Guard.IsConnected(this);

            PrimeReaderSettings settings = new PrimeReaderSettings();
            deviceInfo.LastOperationResult = await Task.Run(() => StaticPrimeReader.GetDevicePara(deviceInfo.Handle, out settings));

            Guard.OperationResult(deviceInfo.LastOperationResult);

            // The Wiegand byte packs three flags: 0x80 set selects RS232/RS485 output, 0x40 set
            // selects Wiegand34, and 0x20 set selects low-bit-first. For example, 0xA0 reads as
            // RS232/RS485, Wiegand26, low bit first. Addresses are always reported as byte
            // addresses, and a zero buzzer time means the beep is off.
            return new OutputDataSettings()
            {
                WorkMode = (EWorkMode)settings.Workmode,
                BeepDisabled = settings.Buzzertime == 0,
                TagTime = settings.TagTime,
                AddressType = EAddressType.Byte,
                FirstWordAddress = settings.Startaddr,
                WordNum = settings.DataLen,
                WiegandFormat = (settings.Wiegand & 0x40) == 0 ? EWiegandFormat.Wiegand26 : EWiegandFormat.Wiegand34,
                OutputMode = settings.Wiegand >> 7 == 1 ? EOutputMode.RS232RS485 : EOutputMode.Wiegand,
                BitNumbering = (settings.Wiegand & 0x20) != 0 ? EBitNumbering.LowBitFirst : EBitNumbering.HighBitFirst,
                MemoryInventory = ConvertToInventoryType(settings.Area),
                Address = settings.Address,
                Protocol = settings.Protocol,
                Baud = settings.Baud,
                Port = settings.Port,
                Ant = settings.Ant,
                Channel = settings.Channel,
                FilterTime = settings.Filtertime,
                TriggerTime = settings.Triggletime,
                StepFreq = settings.StepFreq,
                StartFreqDe = settings.StartFreqde,
                StartFreq = settings.StartFreq
            };
        }

        /// <summary>
        /// Accepts only area codes 1 to 6. Any other code throws, which makes the whole
        /// output-settings read fail.
        /// </summary>
        private static EMemoryInventory ConvertToInventoryType(byte type)
        {
            switch (type)
            {
                case 0x01:
                    return EMemoryInventory.EPCMemory;
                case 0x02:
                    return EMemoryInventory.TIDMemory; 
                case 0x03:
                    return EMemoryInventory.UserMemory;
                case 0x04:
                    return EMemoryInventory.EPCTID;
                case 0x05:
                    return EMemoryInventory.EPCUser;
                case 0x06:
                    return EMemoryInventory.EPCTIDUser;
                default:
                    throw new ArgumentException($"Unknown inventory type {type}");
            }
        }

        public async Task SetNetReaderInformationAsync(ConnectionSettings connectionSettings)
        {
            throw new NotSupportedException();
        }

        public async Task SetPasswordAsync(string password)
        {
            throw new NotSupportedException();
        }

        public async Task SetGeneralSettingsAsync(DeviceInformation info)
        {
            throw new NotSupportedException();
        }

        private static EPrimeBand ConvertBandType(EBand band)
        {
            switch (band)
            {
                case EBand.RUSBand:
                    return EPrimeBand.Custom;
                case EBand.ChineseBand:
                    return EPrimeBand.China_1;
                case EBand.USBand:
                    return EPrimeBand.USA;
                case EBand.KoreanBand:
                    return EPrimeBand.Korea;
                case EBand.EUBand:
                    return EPrimeBand.Europe;
                default:
                    return EPrimeBand.Custom;
            }
        }

        /// <summary>
        /// The start frequency, region code and step frequency are derived from info before the
        /// connection check, so a conversion error surfaces before Guard.IsConnected runs.
        /// </summary>
        public async Task SetOutputDataSettingsAsync(OutputDataSettings settings,DeviceInformation info)
        {
            // The converted start frequency is printed with exactly three decimals and an
            // invariant '.' separator, then split. For example, 902.75 becomes "902.750", giving
            // StartFreq 902 and StartFreqde 750.
            var startFrequencyParts = BandConverter.Convert(info.Band.MinFrequency, info.Band.Type).ToString("F3", CultureInfo.InvariantCulture).Split('.');
            byte region = (byte)ConvertBandType(info.Band.Type);
            var regSettings = ChannelRegion.GetRegionData(ConvertBandType(info.Band.Type));

            Guard.IsConnected(this);

            // Channel is the byte-truncated value MaxFrequency - MinFrequency + 1, so 0 and 49
            // give 50. StepFreq is the first item of the tuple ChannelRegion returns for the
            // region. Buzzer time is written as 0 or 1 only, matching the zero test used when
            // reading.
            var primeSettings = new PrimeReaderSettings()
            {
                Address = settings.Address,
                Protocol = settings.Protocol,
                Baud = settings.Baud,
                Workmode = (byte)settings.WorkMode,
                Port = settings.Port,
                Wiegand = GetWiegand(settings),
                Ant = settings.Ant,
                Region = region,
                Channel = (byte)(info.Band.MaxFrequency - info.Band.MinFrequency + 1),
                Power = (byte)info.Power,
                Area = ConvertFromInventoryType(settings.MemoryInventory),
                QValue = info.QValue,
                Session = info.Session,
                Startaddr = settings.FirstWordAddress,
                DataLen = settings.WordNum,
                Filtertime = settings.FilterTime,
                Triggletime = settings.TriggerTime,
                Buzzertime = (byte)(settings.BeepDisabled ? 0x00 : 0x01),
                TagTime = settings.TagTime,
                StartFreq = ushort.Parse(startFrequencyParts[0]),
                StartFreqde = ushort.Parse(startFrequencyParts[1]),
                StepFreq = regSettings.Item1,
            };

            deviceInfo.LastOperationResult = await Task.Run(() => StaticPrimeReader.SetDevicePara(deviceInfo.Handle, primeSettings));

            Guard.OperationResult(deviceInfo.LastOperationResult);
        }

        /// <summary>
        /// Both hex strings are right-padded with '0' to fixed lengths, 8 digits for the password
        /// and 92 for the mask, so short inputs still fill the native buffers. MASKCONDITION takes
        /// the FilterMode enum value directly.
        /// </summary>
        public async Task SetFilterSettingsAsync(FilterSettings filterSettings)
        {
            Guard.IsConnected(this);

            var permissionSettings = new PermissionSettings()
            {
                CODE = DataConverter.HexStringToByteArray(filterSettings.FilterPassword.PadRight(8, '0')),
                CODEEN = (byte)(!filterSettings.FilterPasswordEnabled ? 0x00 : 0x01),
                MASKCONDITION = (byte)filterSettings.FilterMode,
                MASKDATA = DataConverter.HexStringToByteArray(filterSettings.FilterData.PadRight(92, '0')),
                MASKEN = (byte)(!filterSettings.FilterEnabled ? 0x00 : 0x01),
                MASKLEN = filterSettings.FilterLength,
                STARTADD = filterSettings.FilterStartAddress
            };

            deviceInfo.LastOperationResult = await Task.Run(() => StaticPrimeReader.SetLongPermissonPara(deviceInfo.Handle, permissionSettings));

            Guard.OperationResult(deviceInfo.LastOperationResult);
        }

        /// <summary>
        /// Inverse of the bit decoding in GetOutputDataSettingsAsync. It starts from 0, sets 0x80
        /// for RS232/RS485, then sets or clears 0x40 for the Wiegand format and 0x20 for bit order.
        /// For example, RS232/RS485 with Wiegand34 and high bit first gives 0xC0.
        /// </summary>
        private static byte GetWiegand(OutputDataSettings settings)
        {
            byte wiegand = 0;
            if (settings.OutputMode == EOutputMode.RS232RS485)
            {
                wiegand = 0x80;
            }
            wiegand = settings.WiegandFormat == EWiegandFormat.Wiegand26 ? (byte)(wiegand & 0xBF) : (byte)(wiegand | 0x40);
            wiegand = settings.BitNumbering == EBitNumbering.LowBitFirst ? (byte)(wiegand | 0x20) : (byte)(wiegand & 0xDF);

            return wiegand;
        }

        /// <summary>
        /// Inverse of ConvertToInventoryType. An unlisted value throws while the settings object is
        /// being built, before the native write is called.
        /// </summary>
        private static byte ConvertFromInventoryType(EMemoryInventory inventory)
        {
            switch (inventory)
            {
                case EMemoryInventory.EPCMemory:
                    return 0x01;
                case EMemoryInventory.TIDMemory:
                    return 0x02;
                case EMemoryInventory.UserMemory:
                    return 0x03;
                case EMemoryInventory.EPCTID:
                    return 0x04;
                case EMemoryInventory.EPCUser:
                    return 0x05;
                case EMemoryInventory.EPCTIDUser:
                    return 0x06;
                default:
                    throw new ArgumentException($"Unknown inventory {inventory}");

            }
        }

        /// <summary>
        /// Uses public fields rather than properties so that Handle can be passed as an out
        /// argument to the native open call.
        /// </summary>
        private sealed class DeviceInfo
        {
            public IntPtr Handle;
            public string IPAddress;
            /// <summary>
            /// Overwritten by each native call, so only the latest code is kept.
            /// </summary>
            public int LastOperationResult;
        }
    }
}
