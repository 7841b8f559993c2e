/*
 * Holds the reader's general, output-data and filter settings as bindable properties and moves
 * them between the form and the reader chosen in ConnectionViewModel. ReadAsync loads device
 * information and output settings, plus the password on UHF188, into the properties and keeps the
 * read objects. ApplyAsync copies the properties back into those kept objects and writes them, so
 * fields that have no property here keep the values last read. Set raises PropertyChanged only on
 * a real change and returns whether one happened, which the band and work-mode setters use to
 * update the properties that depend on them. Every reader call goes through status.Report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Common.Status;
using UHFReaderConfigurator.Models;
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Reader;

namespace UHFReaderConfigurator.ViewModel
{
    internal sealed class MainViewModel : IMainViewModel
    {
        /// <summary>
        /// The reader is looked up through this on every use, so a model change in
        /// ConnectionViewModel applies to the next call.
        /// </summary>
        private readonly ConnectionViewModel connection;
        private readonly IObserver<StatusMessage> status;

        // The last settings read, so that values the grid does not show are written back unchanged.
        private DeviceInformation information = new DeviceInformation { Band = new Band() };
        /// <summary>
        /// Replaced by ReadAsync and filled in by ApplyAsync; before the first read, ApplyAsync
        /// writes into this fresh object.
        /// </summary>
        private OutputDataSettings outputDataSettings = new OutputDataSettings();

        private string version;
        private EPower power;
        private bool beepEnabled;
        private EBand bandType;
        private byte bandMinFrequency;
        private byte bandMaxFrequency;
        private EWorkMode workMode;
        private EOutputMode outputMode;
        private EMemoryInventory memoryInventory;
        private byte tagTime;
        private string password;
        private EAddressType addressType;
        private string firstWordAddress;
        private byte wordNum;
        private EWiegandFormat wiegandFormat;
        private EBitNumbering bitNumbering;
        private byte wiegandPulseWidth;
        private byte wiegandPulseInterval;
        private byte wiegandDataInterval;
        private EFilterMode filterMode;
        private bool filterEnabled;
        private byte filterStartAddress;
        private byte filterLength;
        private string filterData;
        private bool filterPasswordEnabled;
        private string filterPassword;

        public MainViewModel(ConnectionViewModel connection, IObserver<StatusMessage> status)
        {
            this.connection = connection;
            this.status = status;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private IReaderModel Reader => connection.Reader;

        /// <summary>
        /// Asked of the reader on each get; no PropertyChanged is raised here when it changes.
        /// </summary>
        public bool Connected => Reader.Connected;

        /// <summary>
        /// Only ReadAsync sets it; the form cannot edit it.
        /// </summary>
        public string Version { get => version; private set => Set(ref version, value); }
        public EPower Power { get => power; set => Set(ref power, value); }
        public bool BeepEnabled { get => beepEnabled; set => Set(ref beepEnabled, value); }

        public EBand BandType
        {
            get => bandType;
            set
            {
                // Only a real band change resets the range to the band's first and last channel;
                // choosing the band already set keeps a narrowed range. The fields are set through
                // Set rather than the properties, because the order checks there could throw
                // against the old range, e.g. a new first channel of 10 set through
                // BandMinFrequency while the old maximum is 5.
                if (!Set(ref bandType, value)) return;
                Set(ref bandMinFrequency, BandConverter.Channels(value).First(), nameof(BandMinFrequency));
                Set(ref bandMaxFrequency, BandConverter.Channels(value).Last(), nameof(BandMaxFrequency));
            }
        }

        public byte BandMinFrequency
        {
            get => bandMinFrequency;
            set
            {
                // Equal bounds are allowed and give a one-channel range; a rejected value leaves
                // the field as it was.
                if (value > bandMaxFrequency) throw new ArgumentException(Localization.MinFrequencyMustBeGreaterOrEqualThanMaximum);
                Set(ref bandMinFrequency, value);
            }
        }

        public byte BandMaxFrequency
        {
            get => bandMaxFrequency;
            set
            {
                if (value < bandMinFrequency) throw new ArgumentException(Localization.MaxFrequencyMustBeGreaterOrEqualThanMinimum);
                Set(ref bandMaxFrequency, value);
            }
        }

        public EWorkMode WorkMode
        {
            get => workMode;
            set
            {
                // IsOutputDataEnabled is computed from WorkMode, so its change is announced only
                // when WorkMode really changed.
                if (Set(ref workMode, value)) OnPropertyChanged(nameof(IsOutputDataEnabled));
            }
        }

        public EOutputMode OutputMode { get => outputMode; set => Set(ref outputMode, value); }
        public EMemoryInventory MemoryInventory { get => memoryInventory; set => Set(ref memoryInventory, value); }
        public byte TagTime { get => tagTime; set => Set(ref tagTime, value); }
        public string Password { get => password; set => Set(ref password, value); }
        public EAddressType AddressType { get => addressType; set => Set(ref addressType, value); }
        public string FirstWordAddress { get => firstWordAddress; set => Set(ref firstWordAddress, value); }
        public byte WordNum { get => wordNum; set => Set(ref wordNum, value); }
        public EWiegandFormat WiegandFormat { get => wiegandFormat; set => Set(ref wiegandFormat, value); }
        public EBitNumbering BitNumbering { get => bitNumbering; set => Set(ref bitNumbering, value); }
        public byte WiegandPulseWidth { get => wiegandPulseWidth; set => Set(ref wiegandPulseWidth, value); }
        public byte WiegandPulseInterval { get => wiegandPulseInterval; set => Set(ref wiegandPulseInterval, value); }
        public byte WiegandDataInterval { get => wiegandDataInterval; set => Set(ref wiegandDataInterval, value); }

        public bool IsOutputDataEnabled => WorkMode != EWorkMode.AnswerMode;

        public EFilterMode FilterMode { get => filterMode; set => Set(ref filterMode, value); }
        public bool FilterEnabled { get => filterEnabled; set => Set(ref filterEnabled, value); }
        public byte FilterStartAddress { get => filterStartAddress; set => Set(ref filterStartAddress, value); }
        public byte FilterLength { get => filterLength; set => Set(ref filterLength, value); }
        public string FilterData { get => filterData; set => Set(ref filterData, value); }
        public bool FilterPasswordEnabled { get => filterPasswordEnabled; set => Set(ref filterPasswordEnabled, value); }
        public string FilterPassword { get => filterPassword; set => Set(ref filterPassword, value); }

        /// <summary>
        /// One item per channel of the current band: Value is the channel and Name its frequency
        /// from BandConverter.Convert, with three decimals and a point in every culture, e.g. 865.7
        /// becomes "865.700". The list follows BandType at the moment of the call, so it must be
        /// fetched again after the band changes.
        /// </summary>
        public IList GetFrequencyRange() =>
            BandConverter.Channels(BandType)
                .Select(it => new { Name = BandConverter.Convert(it, BandType).ToString("F3", CultureInfo.InvariantCulture), Value = it })
                .ToList();

        /// <summary>
        /// Range(1, 255) gives the values 1 to 255.
        /// </summary>
        public IList GetPulseWidthRange() => Range(1, 255);

        public IList GetPulseIntervalRange() => Range(1, 255);

        /// <summary>
        /// Range(0, 256) gives 0 to 255, every byte value.
        /// </summary>
        public IList GetDataIntervalRange() => Range(0, 256);

        public Task ReadAsync() => status.Report(typeof(IMainViewModel), async () =>
        {
            // All reads finish before any property changes, so a read that fails leaves the form
            // as it was.
            var info = await Reader.GetReaderInformationAsync();
            var settings = await Reader.GetOutputDataSettingsAsync();
            // Only UHF188 has a password; for other models Password keeps its earlier value.
            if (Reader.Model == EReaderModel.UHF188) Password = await Reader.GetPasswordAsync();

            // Kept whole so that ApplyAsync writes back the fields that have no property here.
            information = info;
            outputDataSettings = settings;
            Version = info.Version;
            Power = info.Power;
            // The band fields are set through Set directly: the BandType setter would widen the
            // range to the whole band, and the min and max setters could throw when the read range
            // lies outside the previous one, e.g. a read minimum of 7 against an old maximum of 3.
            Set(ref bandType, info.Band.Type, nameof(BandType));
            Set(ref bandMinFrequency, info.Band.MinFrequency, nameof(BandMinFrequency));
            Set(ref bandMaxFrequency, info.Band.MaxFrequency, nameof(BandMaxFrequency));
            BeepEnabled = !settings.BeepDisabled;
            WorkMode = settings.WorkMode;
            OutputMode = settings.OutputMode;
            MemoryInventory = settings.MemoryInventory;
            TagTime = settings.TagTime;
            AddressType = settings.AddressType;
            // At least two upper-case hex digits: 2 becomes "02" and 26 becomes "1A".
            FirstWordAddress = settings.FirstWordAddress.ToString("X2");
            WordNum = settings.WordNum;
            WiegandFormat = settings.WiegandFormat;
            BitNumbering = settings.BitNumbering;
            WiegandPulseWidth = settings.WiegandPulseWidth;
            WiegandPulseInterval = settings.WiegandPulseInterval;
            WiegandDataInterval = settings.WiegandDataInterval;
        });

        public Task ApplyAsync() => status.Report(typeof(IMainViewModel), async () =>
        {
            // Writes into the objects from the last read, so every field without a property goes
            // back to the reader unchanged.
            information.Power = Power;
            information.Band = new Band { Type = BandType, MinFrequency = BandMinFrequency, MaxFrequency = BandMaxFrequency };
            outputDataSettings.BeepDisabled = !BeepEnabled;
            outputDataSettings.WorkMode = WorkMode;
            outputDataSettings.OutputMode = OutputMode;
            outputDataSettings.MemoryInventory = MemoryInventory;
            outputDataSettings.TagTime = TagTime;
            outputDataSettings.AddressType = AddressType;
            // Parsed as base 16, with empty or null taken as 0; text that is not hex throws
            // FormatException, and values above FF throw OverflowException, both before any reader
            // call.
            outputDataSettings.FirstWordAddress = Convert.ToByte(string.IsNullOrEmpty(FirstWordAddress) ? "0" : FirstWordAddress, 16);
            outputDataSettings.WordNum = WordNum;
            outputDataSettings.WiegandFormat = WiegandFormat;
            outputDataSettings.BitNumbering = BitNumbering;
            outputDataSettings.WiegandPulseWidth = WiegandPulseWidth;
            outputDataSettings.WiegandPulseInterval = WiegandPulseInterval;
            outputDataSettings.WiegandDataInterval = WiegandDataInterval;

            // UHFPrime writes its whole parameter block, power, band and Q included, in one call.
            if (Reader.Model == EReaderModel.UHF188) await Reader.SetGeneralSettingsAsync(information);
            // Runs for every model, with the device information passed along; on UHF188 the
            // general settings go first and the password last.
            await Reader.SetOutputDataSettingsAsync(outputDataSettings, information);
            // A password that was never set is written as an empty string.
            if (Reader.Model == EReaderModel.UHF188) await Reader.SetPasswordAsync(Password ?? "");
        });

        public Task ReadFilterSettingsAsync() => status.Report(typeof(IMainViewModel), async () =>
        {
            // The cast throws InvalidCastException when the chosen reader is not a UHFPrimeReader,
            // before anything is read.
            var filter = await ((UHFPrimeReader)Reader).GetFilterSettingsAsync();
            FilterMode = filter.FilterMode;
            FilterEnabled = filter.FilterEnabled;
            FilterStartAddress = filter.FilterStartAddress;
            FilterLength = filter.FilterLength;
            FilterData = filter.FilterData;
            FilterPasswordEnabled = filter.FilterPasswordEnabled;
            FilterPassword = filter.FilterPassword;
        });

        public Task SetFilterSettingsAsync() => status.Report(typeof(IMainViewModel), () =>
            ((UHFPrimeReader)Reader).SetFilterSettingsAsync(new FilterSettings
            {
                FilterMode = FilterMode,
                FilterEnabled = FilterEnabled,
                FilterStartAddress = FilterStartAddress,
                FilterLength = FilterLength,
                FilterData = FilterData ?? "",
                FilterPasswordEnabled = FilterPasswordEnabled,
                FilterPassword = FilterPassword ?? ""
            }));

        /// <summary>
        /// Factory settings of the readers.
        /// </summary>
        public void SetDefaults()
        {
            // Changes only the properties, which ApplyAsync writes later; Version and the filter
            // settings are left as they are.
            Power = EPower.Pw30;
            BandType = EBand.EUBand;
            // Needed when the band is already EUBand: the BandType setter then changes nothing, so
            // a narrowed range is widened here, and moving the maximum out before the minimum
            // always keeps min ≤ max.
            BandMaxFrequency = BandConverter.Channels(BandType).Last();
            BandMinFrequency = BandConverter.Channels(BandType).First();
            BeepEnabled = true;
            WorkMode = EWorkMode.AnswerMode;
            OutputMode = EOutputMode.Wiegand;
            MemoryInventory = EMemoryInventory.EPCMemory;
            TagTime = 1;
            AddressType = EAddressType.Byte;
            FirstWordAddress = "02";
            WordNum = 6;
            WiegandFormat = EWiegandFormat.Wiegand26;
            BitNumbering = EBitNumbering.HighBitFirst;
            WiegandPulseWidth = 10;
            WiegandPulseInterval = 15;
            WiegandDataInterval = 30;
            Password = "";
        }

        /// <summary>
        /// Value is the number cast to byte, which callers keep within 0 to 255 by choosing start
        /// and count.
        /// </summary>
        private static IList Range(int start, int count) =>
            Enumerable.Range(start, count).Select(it => new { Name = it.ToString(), Value = (byte)it }).ToList();

        private bool Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // Uses the default equality for T, which is ordinal for strings; an equal value
            // returns false without notifying, and the band and work-mode setters rely on that
            // result.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(name);
            return true;
        }

        private void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
