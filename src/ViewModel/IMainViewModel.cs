/*
 * Describes the bindable settings of the main form in three groups: general reader settings
 * (power, beep, band), output data with its Wiegand timing, and the tag filter. The Get…Range
 * methods supply the value lists for the editors, and the paired async methods read settings from
 * the reader or write them. The DXDisplayName attributes take their captions from Localization
 * resource keys.
 */
using System.Collections;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.ViewModel
{
    public interface IMainViewModel : IAutoNotifyPropertyChanged
    {
        bool Connected { get; }

        string Version { get; }
        EPower Power { get; set; }
        bool BeepEnabled { get; set; }

        /// <summary>
        /// Choosing a band selects all of its channels.
        /// </summary>
        EBand BandType { get; set; }
        /// <summary>
        /// Both are channel values of the chosen band, not frequencies; GetFrequencyRange gives the
        /// frequency for each.
        /// </summary>
        byte BandMinFrequency { get; set; }
        byte BandMaxFrequency { get; set; }

        EWorkMode WorkMode { get; set; }
        EOutputMode OutputMode { get; set; }
        EMemoryInventory MemoryInventory { get; set; }
        byte TagTime { get; set; }
        string Password { get; set; }
        EAddressType AddressType { get; set; }
        /// <summary>
        /// Hex text of the first word address.
        /// </summary>
        string FirstWordAddress { get; set; }
        byte WordNum { get; set; }

        EWiegandFormat WiegandFormat { get; set; }
        EBitNumbering BitNumbering { get; set; }
        byte WiegandPulseWidth { get; set; }
        byte WiegandPulseInterval { get; set; }
        byte WiegandDataInterval { get; set; }

        /// <summary>
        /// Output settings apply in every work mode but the answer mode.
        /// </summary>
        bool IsOutputDataEnabled { get; }

        EFilterMode FilterMode { get; set; }
        bool FilterEnabled { get; set; }
        byte FilterStartAddress { get; set; }
        byte FilterLength { get; set; }
        string FilterData { get; set; }
        bool FilterPasswordEnabled { get; set; }
        string FilterPassword { get; set; }

        /// <summary>
        /// Each list holds anonymous items whose Name is the text to show and whose Value is the
        /// value to store.
        /// </summary>
        IList GetFrequencyRange();
        IList GetPulseWidthRange();
        IList GetPulseIntervalRange();
        IList GetDataIntervalRange();

        [DXDisplayName(typeof(Localization), "Reading")]
        Task ReadAsync();
        [DXDisplayName(typeof(Localization), "Write")]
        Task ApplyAsync();
        /// <summary>
        /// MainViewModel casts the reader to UHFPrimeReader for these two, so they need a reader of
        /// that class.
        /// </summary>
        [DXDisplayName(typeof(Localization), "Reading")]
        Task ReadFilterSettingsAsync();
        [DXDisplayName(typeof(Localization), "Write")]
        Task SetFilterSettingsAsync();

        /// <summary>
        /// Only changes properties; nothing reaches the reader until ApplyAsync.
        /// </summary>
        void SetDefaults();
    }
}
