/*
 * Hosts the reader configurator window: it binds two view models to four property grids and keeps
 * row read-only states, lookup lists and captions in step with the selected reader model,
 * connection type, output options and UI language. View-model property changes and status messages
 * are observed through Rx and posted to the UI thread, where the Set* helpers adjust the grids.
 * Every ribbon button handler calls ValidateChildren first, so pending grid edits reach the view
 * models before anything is sent to the device. Device calls that throw are caught and logged.
 * Connect, disconnect and network writes finish by re-deriving which controls are enabled from
 * mainViewModel.Connected.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;
using NLog;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Common.Status;
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Properties;
using UHFReaderConfigurator.ViewModel;

namespace UHFReaderConfigurator
{
    sealed partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Receives only short failure notes from the button handlers; the caught exceptions
        /// themselves are not passed on.
        /// </summary>
        readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Backs the connection grid and the network settings grid, and is the source of the reader
        /// model that most layout decisions depend on.
        /// </summary>
        readonly IConnectionViewModel connectionViewModel;
        /// <summary>
        /// Backs both the general reader settings grid and the filter settings grid, and owns the
        /// Connected flag that decides which controls are enabled.
        /// </summary>
        readonly IMainViewModel mainViewModel;
        /// <summary>
        /// Holds the status subscription and every property-change subscription; disposing it
        /// removes the PropertyChanged handlers from both view models.
        /// </summary>
        readonly CompositeDisposable subscriptions;

        /// <summary>
        /// Builds the designer controls; the injecting constructor chains here so the grids exist
        /// before objects are bound to them.
        /// </summary>
        Main() => InitializeComponent();

        internal Main(IMainViewModel mainViewModel, IConnectionViewModel connectionViewModel, IObservable<StatusMessage> observer) : this()
        {
            this.mainViewModel = mainViewModel;
            this.connectionViewModel = connectionViewModel;

            // One object can back several grids, because each grid shows only the rows whose
            // FieldName it declares.
            propertyGridControlReaderSettings.SelectedObject = mainViewModel;
            propertyGridControlConnection.SelectedObject = propertyGridControlNetSettings.SelectedObject =
                connectionViewModel;
            propertyGridControlFilterSettings.SelectedObject = mainViewModel;

            // Must run before SetLocalization, which reads Localization strings under the current
            // UI culture; the value is the tag last saved by barItemLang_ItemClick.
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(Settings.Default.Lang);

            // ObserveOn with the form's context posts every status message to the UI thread,
            // because ShowStatus changes controls.
            subscriptions = new CompositeDisposable
            {
                observer.ObserveOn(SynchronizationContext.Current).Subscribe(ShowStatus)
            };

            // Every Subscribe on this observable attaches a fresh handler to both view models, so
            // each filter below gets its own handler pair. Matching is by PropertyName only,
            // whichever model raised the event. ObserveOn posts the callbacks, so they run after
            // the code that changed the property has returned.
            var propertyChanged = Observable
                .FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                    handler =>
                    {
                        this.mainViewModel.PropertyChanged += handler;
                        this.connectionViewModel.PropertyChanged += handler;
                    }, it =>
                    {
                        this.mainViewModel.PropertyChanged -= it;
                        this.connectionViewModel.PropertyChanged -= it;
                    }).ObserveOn(SynchronizationContext.Current);

            // Both frequency lookups depend on the band, so they are rebuilt first. Refresh then
            // redraws the grid so the min and max cells look up their display text in the new
            // list.
            subscriptions.Add(propertyChanged.Where(it => it.EventArgs.PropertyName == nameof(IMainViewModel.BandType))
                .Subscribe(it =>
                {
                    SetFreDataSources();

                    propertyGridControlReaderSettings.Refresh();
                }));

            subscriptions.Add(propertyChanged.Where(it =>
                    it.EventArgs.PropertyName == nameof(IMainViewModel.IsOutputDataEnabled))
                .Subscribe(arg => SetOutputDataSettingsState()));

            // Output mode decides which of the address type and data length rows is editable.
            subscriptions.Add(
                propertyChanged.Where(it => it.EventArgs.PropertyName == nameof(IMainViewModel.OutputMode))
                    .Subscribe(arg => SetAddressesPropertiesEnabled()));

            subscriptions.Add(
                propertyChanged.Where(it => it.EventArgs.PropertyName == nameof(IConnectionViewModel.ConnectionType))
                    .Subscribe(arg => SetConnectionPropertiesEnabled()));

            // The recommended start address depends on both the output data and the Wiegand
            // format, so a change to either one re-runs SetStartAddress.
            subscriptions.Add(
                propertyChanged.Where(it => it.EventArgs.PropertyName == nameof(IMainViewModel.MemoryInventory))
                    .Subscribe(arg => SetStartAddress()));

            subscriptions.Add(
                propertyChanged.Where(it => it.EventArgs.PropertyName == nameof(IMainViewModel.WiegandFormat))
                    .Subscribe(arg => SetStartAddress()));

            // SetSettingsVisibility can itself assign ConnectionType, Com and AddressType. If
            // those assignments raise PropertyChanged, their own handlers run later through the
            // posted queue. The SetAvailable* calls narrow the lookup lists to the new model.
            subscriptions.Add(
                propertyChanged.Where(it => it.EventArgs.PropertyName == nameof(IConnectionViewModel.ReaderModel))
                    .Subscribe(arg =>
                    {
                        SetAddressesPropertiesEnabled();
                        SetSettingsVisibility();
                        SetAvailableCom();
                        SetAvailableInventory();
                        SetAvailableWorkModes();
                        SetAvailableBands();
                    }));

            // Order matters here. Subscriptions already exist, so the defaults assigned next can
            // trigger the handlers above. The connect state disables the settings tabs until a
            // session is open. SetLocalization fills every lookup data source before
            // SetOutputDataSettingsState applies read-only flags.
            SetLangButtonsState();
            SetDefaultValues();
            SetConnectControlsState();
            SetLocalization();

            SetOutputDataSettingsState();
        }

        /// <summary>
        /// Applies model-specific fixed values and row locks. UHF188 unlocks connection type,
        /// password and Wiegand timing rows, enables the network tab and disables the filter tab.
        /// UHFPrime forces COM on COM1 with byte addressing, locks those rows, and swaps which tab
        /// is enabled. Any other model throws NotImplementedException, as
        /// SetAddressesPropertiesEnabled also does, so both switches need a case for each
        /// EReaderModel value that can be selected.
        /// </summary>
        void SetSettingsVisibility()
        {
            switch (connectionViewModel.ReaderModel)
            {
                case EReaderModel.UHF188:
                    connectionViewModel.Com = ECom.Auto;
                    rowConnectionType.Properties.ReadOnly = false;
                    rowPassword.Properties.ReadOnly = false;
                    rowImpulseInterval.Properties.ReadOnly = false;
                    rowImpulseWidth.Properties.ReadOnly = false;
                    rowIntervalBetweenData.Properties.ReadOnly = false;
                    xtraTabPageReaderNetSettings.Enabled = true;
                    xtraTabPageFilterSettings.Enabled = false;
                    break;

                case EReaderModel.UHFPrime:
                    rowConnectionType.Properties.ReadOnly = true;
                    // The row is locked before the value is forced, so the user cannot change the
                    // type away from COM again. The ConnectionType change then re-runs
                    // SetConnectionPropertiesEnabled through its subscription.
                    connectionViewModel.ConnectionType = EConnectionType.COM;
                    connectionViewModel.Com = ECom.COM1;
                    mainViewModel.AddressType = EAddressType.Byte;
                    rowPassword.Properties.ReadOnly = true;
                    rowImpulseInterval.Properties.ReadOnly = true;
                    rowImpulseWidth.Properties.ReadOnly = true;
                    rowIntervalBetweenData.Properties.ReadOnly = true;
                    xtraTabPageReaderNetSettings.Enabled = false;
                    xtraTabPageFilterSettings.Enabled = true;
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Acts only while the user is on the output-data or Wiegand-format row and the settings
        /// tabs are enabled, which happens only while connected. Values set by code or loaded from
        /// the device do not replace the address. Edits are posted on each change (see
        /// repositoryItem_EditValueChanged), so the focus is still on that row when the change
        /// arrives.
        /// </summary>
        void SetStartAddress()
        {
            if ((rowOutputData.IsFocused || rowWiegandFormat.IsFocused) && xtraTabControlReaderSettings.Enabled)
            {
                // Only TID memory and EAS alarm output get a recommended address; for every other
                // output, FirstWordAddress is left as it is.
                if (mainViewModel.MemoryInventory is EMemoryInventory.TIDMemory or EMemoryInventory.EASAlarm)
                {
                    // Wiegand26 gives "9" and any other format gives "8"; for example, TIDMemory
                    // with Wiegand26 sets "9".
                    mainViewModel.FirstWordAddress = mainViewModel.WiegandFormat == EWiegandFormat.Wiegand26 ? "9" : "8";

                    // The address row's on-screen rectangle is looked up by row name to place the
                    // hint. If the grid has no view info for that row, the address is still set
                    // but no hint is shown.
                    var rowViewInfo = propertyGridControlReaderSettings.ViewInfo.RowsViewInfo.Cast<BaseRowViewInfo>()
                        .Where(rowView => rowView.Row.Name == "rowAddressNumber").FirstOrDefault();

                    if (rowViewInfo == null) return;

                    // ShowHint takes screen coordinates, so the top-left corner of the value cell
                    // is converted from grid coordinates.
                    var pt = propertyGridControlReaderSettings.PointToScreen(new System.Drawing.Point(rowViewInfo.ValuesRect.X,
                        rowViewInfo.ValuesRect.Y));

                    // The enum names are used as resource keys, so the hint shows the localized
                    // names of the chosen output and format followed by the new address. A missing
                    // key yields null from GetString, which string concatenation turns into an
                    // empty piece.
                    toolTipControllerAddressSetting.ShowHint(Localization.For + " " +
                                                             Localization.ResourceManager.GetString(mainViewModel
                                                                 .MemoryInventory.ToString()) + " " +
                                                             Localization.And + " " +
                                                             Localization.ResourceManager.GetString(mainViewModel
                                                                 .WiegandFormat.ToString()) + " " +
                                                             Localization.RecommendedValueTooltip + " " +
                                                             mainViewModel.FirstWordAddress,
                        ToolTipLocation.BottomCenter, pt);
                }
            }
        }

        /// <summary>
        /// For UHF188 with output enabled, exactly one of the two rows is editable. RS232RS485
        /// unlocks data length and locks address type, and every other output mode does the
        /// reverse. With output disabled, both rows are read-only. UHFPrime always uses byte
        /// addressing, so the type row stays locked and only the length follows
        /// IsOutputDataEnabled.
        /// </summary>
        void SetAddressesPropertiesEnabled()
        {
            switch (connectionViewModel.ReaderModel)
            {
                case EReaderModel.UHF188:
                    rowAddressType.Properties.ReadOnly = !mainViewModel.IsOutputDataEnabled ||
                                                         mainViewModel.OutputMode == EOutputMode.RS232RS485;
                    rowDataLength.Properties.ReadOnly = !mainViewModel.IsOutputDataEnabled ||
                                                        mainViewModel.OutputMode != EOutputMode.RS232RS485;
                    break;

                case EReaderModel.UHFPrime:
                    mainViewModel.AddressType = EAddressType.Byte;
                    rowAddressType.Properties.ReadOnly = true;
                    rowDataLength.Properties.ReadOnly = !mainViewModel.IsOutputDataEnabled;
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gives the form a usable starting configuration before any device is read. Connection
        /// values are set first and reader settings after. FirstWordAddress uses two hex digits,
        /// which fits the address editor's [0-9A-F]{0,2} mask.
        /// </summary>
        void SetDefaultValues()
        {
            connectionViewModel.ReaderModel = EReaderModel.UHF188;
            connectionViewModel.ConnectedIPAddress = "192.168.1.190";
            connectionViewModel.ConnectedPort = "6000";
            connectionViewModel.ReaderAddress = "FF";
            connectionViewModel.Com = ECom.Auto;
            connectionViewModel.ConnectionType = EConnectionType.COM;

            mainViewModel.Power = EPower.Pw28;
            mainViewModel.BandType = EBand.EUBand;
            mainViewModel.WorkMode = EWorkMode.ScanMode;
            mainViewModel.OutputMode = EOutputMode.Wiegand;
            mainViewModel.MemoryInventory = EMemoryInventory.TIDMemory;
            mainViewModel.TagTime = 1;
            mainViewModel.AddressType = EAddressType.Byte;
            mainViewModel.FirstWordAddress = "09";
            mainViewModel.WordNum = 1;
        }

        /// <summary>
        /// rowCOMSettings_ReaderAddress and rowTCPIPSettings_Address both bind ReaderAddress, so at
        /// most one of them is editable at a time. A ConnectionType other than COM or TCPIP leaves
        /// every row as it was.
        /// </summary>
        void SetConnectionPropertiesEnabled()
        {
            switch (connectionViewModel.ConnectionType)
            {
                case EConnectionType.COM:
                    rowCOMSettings_PortNum.Properties.ReadOnly = false;
                    rowCOMSettings_ReaderAddress.Properties.ReadOnly = connectionViewModel.ReaderModel == EReaderModel.UHFPrime;
                    rowTCPIPSettings_Address.Properties.ReadOnly = true;
                    rowTCPIPSettings_IP.Properties.ReadOnly = true;
                    rowTCPIPSettings_Port.Properties.ReadOnly = true;
                    break;

                case EConnectionType.TCPIP:
                    rowCOMSettings_PortNum.Properties.ReadOnly = true;
                    rowCOMSettings_ReaderAddress.Properties.ReadOnly = true;
                    rowTCPIPSettings_Address.Properties.ReadOnly = false;
                    rowTCPIPSettings_IP.Properties.ReadOnly = false;
                    rowTCPIPSettings_Port.Properties.ReadOnly = false;
                    break;
            }
        }

        void SetOutputDataSettingsState()
        {
            // Category rows and rowMode are skipped, and rowPassword is excluded, so the work mode
            // and password stay as they are. Every other row reached gets ReadOnly set to the
            // opposite of IsOutputDataEnabled.
            categoryOutputSettings.ChildRows.Expand(it => it.ChildRows)
                .Where(it => it is not CategoryRow && it != rowMode)
                .Except(new[] { rowPassword })
                .ForEach(it => it.Properties.ReadOnly = !mainViewModel.IsOutputDataEnabled);

            // Runs last so its per-model rules for the address type and data length rows win over
            // the blanket value set just above.
            SetAddressesPropertiesEnabled();
        }

        void ShowStatus(StatusMessage status)
        {
            // The designer hides this item, so it only appears once the first status message
            // arrives.
            barStaticItemStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            // Captions take the form "Method." for info and "Method. Succeeded." for success. An
            // error with Method "Read", Message "timeout" and Attempt 2 reads "Read. <Error>:
            // timeout. <Attempt> 2.". Any other message type throws.
            switch (status.MessageType)
            {
                case EStatusMessageType.Info:
                    barStaticItemStatus.ImageOptions.SvgImage = Resource.about;
                    barStaticItemStatus.Caption = status.Method + ".";
                    break;

                case EStatusMessageType.Success:
                    barStaticItemStatus.ImageOptions.SvgImage = Resource.apply;
                    barStaticItemStatus.Caption = status.Method + ". " + Localization.Succeeded + ".";
                    break;

                case EStatusMessageType.Error:
                    barStaticItemStatus.ImageOptions.SvgImage = Resource.close;
                    barStaticItemStatus.Caption = string.Format("{0}. {1}: {2}. {3} {4}.", status.Method,
                        Localization.Error, status.Message, Localization.Attempt, status.Attempt);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        void SetFreDataSources()
        {
            // One range object from the view model, chosen for the current band, feeds both the
            // min and the max lookups.
            var frequencyRange = mainViewModel.GetFrequencyRange();
            repositoryItemLookUpEditMinFre.DataSource = frequencyRange;
            repositoryItemLookUpEditMaxFre.DataSource = frequencyRange;
        }

        /// <summary>
        /// The display text inserts a space after the prefix, so COM1 shows as "COM 1". For
        /// UHFPrime the second argument is a one-element ECom array holding the enum's zero value;
        /// for other models it is null.
        /// </summary>
        void SetAvailableCom() =>
            repositoryItemLookUpEditCOMPortNumber.DataSource =
                Extensions.Localize<ECom>(it => it.ToString().Replace("COM", "COM "),
                    connectionViewModel.ReaderModel == EReaderModel.UHFPrime
                        ? new ECom[1]
                        : null);

        void SetAvailableInventory()
        {
            repositoryItemLookUpEditOutputData.DataSource =
                Extensions.Localize<EMemoryInventory>(null,
                    connectionViewModel.ReaderModel == EReaderModel.UHFPrime
                        ? new[]
                        {
                            EMemoryInventory.PasswordMemory, EMemoryInventory.InventoryMultiple,
                            EMemoryInventory.InventorySingle, EMemoryInventory.EASAlarm, EMemoryInventory.TIDMemory,
                            EMemoryInventory.EPCTID, EMemoryInventory.EPCTIDUser, EMemoryInventory.EPCUser
                        }
                        : null);
        }

        void SetAvailableWorkModes() =>
            repositoryItemLookUpEditWorkMode.DataSource =
                Extensions.Localize<EWorkMode>(null,
                    connectionViewModel.ReaderModel == EReaderModel.UHFPrime
                        ? new[]
                        {
                            EWorkMode.TriggerModeHigh, EWorkMode.PasswordMode, EWorkMode.PasswordTriggerModeHigh,
                            EWorkMode.PasswordTriggerModeLow
                        }
                        : null);

        /// <summary>
        /// Unlike the neighbouring helpers, the non-Prime branch passes a one-element array holding
        /// EBand's zero value rather than null.
        /// </summary>
        void SetAvailableBands() =>
            repositoryItemLookUpEditBandType.DataSource =
                Extensions.Localize<EBand>(null,
                    connectionViewModel.ReaderModel == EReaderModel.UHFPrime
                        ? new[] { EBand.User, EBand.RUSBand }
                        : new EBand[1]);

        /// <summary>
        /// Rebuilds every lookup list and caption under the current UI culture, and is called again
        /// on each language switch. The model-dependent lists go through the same SetAvailable*
        /// helpers, so the current reader model's choices are kept across a language change.
        /// </summary>
        void SetLocalization()
        {
            repositoryItemLookUpEditReaderModel.DataSource = Extensions.Localize<EReaderModel>();
            repositoryItemLookUpEditConnectionType.DataSource = Extensions.Localize<EConnectionType>();
            SetAvailableCom();

            rowConnectionType.Properties.Caption = Localization.ConnectionType;
            categoryCOMSettings.Properties.Caption = Localization.COMSettings;
            rowCOMSettings_PortNum.Properties.Caption = Localization.ComPort;
            rowCOMSettings_ReaderAddress.Properties.Caption = Localization.Address;
            categoryTCPIPSettings.Properties.Caption = Localization.TCPIPSettings;
            rowTCPIPSettings_IP.Properties.Caption = Localization.IPAddress;
            rowTCPIPSettings_Port.Properties.Caption = Localization.Port;
            rowTCPIPSettings_Address.Properties.Caption = Localization.Address;


            xtraTabPageReaderGeneralSettings.Text = Localization.GeneralSettings;
            xtraTabPageReaderNetSettings.Text = Localization.NetSettings;
            xtraTabPageFilterSettings.Text = Localization.FilterSettings;

            repositoryItemLookUpEditWiegand.DataSource =
                Extensions.Localize<EWiegandFormat>();

            SetAvailableBands();

            repositoryItemLookUpEditOutputMode.DataSource =
                Extensions.Localize<EOutputMode>();
            SetAvailableWorkModes();
            // The display text strips the prefix and leading zeros, and PadLeft puts back a single
            // zero if nothing is left. So Pw28 shows "28", Pw05 shows "5" and Pw00 shows "0".
            repositoryItemLookUpEditPower.DataSource =
                Extensions.Localize<EPower>(it => it.ToString().Replace("Pw", "").TrimStart('0').PadLeft(1, '0'),
                    new[] { EPower.Unknown });
            repositoryItemLookUpEditAddressType.DataSource =
                Extensions.Localize<EAddressType>();
            SetAvailableInventory();
            repositoryItemLookUpEditBitNumbering.DataSource =
                Extensions.Localize<EBitNumbering>();
            // Pulse and data interval lists come from the view model rather than from an enum, so
            // they are not passed through Localize.
            repositoryItemLookUpEditPulseInterval.DataSource =
                mainViewModel.GetPulseIntervalRange();
            repositoryItemLookUpEditPulseWidth.DataSource =
                mainViewModel.GetPulseWidthRange();
            repositoryItemLookUpEditDataInterval.DataSource =
                mainViewModel.GetDataIntervalRange();

            SetFreDataSources();

            // Form Settings

            ribbonPageMain.Text = Localization.Main;
            ribbonPageSettings.Text = Localization.Settings;
            ribbonPageGroupLocalization.Text = Localization.Language;
            ribbonPageGroupConnection.Text = Localization.Connection;
            barButtonItemConnect.Caption = Localization.Connect;
            barButtonItemDisconnect.Caption = Localization.Disconnect;
            barButtonItemDefaults.Caption = Localization.SetDefaults;
            barButtonItemRead.Caption = Localization.Read;
            barButtonItemWrite.Caption = Localization.Apply;
            ribbonPageGroupReaderSettings.Text = Localization.ReaderSettings;

            categoryGeneral.Properties.Caption = Localization.Settings;
            rowVersion.Properties.Caption = Localization.Version;
            rowPower.Properties.Caption = Localization.Power;
            rowZoomer.Properties.Caption = Localization.Zoomer;

            categoryFrequency.Properties.Caption = Localization.Frequency;
            rowBand.Properties.Caption = Localization.Band;
            rowFrequencyMax.Properties.Caption = Localization.FrequencyMax;
            rowFrequencyMin.Properties.Caption = Localization.FrequencyMin;

            categoryOutputSettings.Properties.Caption = Localization.OutputDataSettings;
            rowMode.Properties.Caption = Localization.Mode;
            rowOutputDataType.Properties.Caption = Localization.OutputType;
            rowOutputData.Properties.Caption = Localization.OutputData;
            rowReadInterval.Properties.Caption = Localization.ScanInterval;
            rowPassword.Properties.Caption = Localization.Password;
            categoryAddresses.Properties.Caption = Localization.Addressing;
            rowAddressType.Properties.Caption = Localization.Type;
            rowAddressNumber.Properties.Caption = Localization.Address;
            rowDataLength.Properties.Caption = Localization.Length;

            categoryWiegandFormat.Properties.Caption = Localization.WiegandFormat;
            rowWiegandFormat.Properties.Caption = Localization.Format;
            rowDataBegin.Properties.Caption = Localization.BeginOfData;
            rowImpulseWidth.Properties.Caption = Localization.PulseWidth;
            rowImpulseInterval.Properties.Caption = Localization.PulseInterval;
            rowIntervalBetweenData.Properties.Caption = Localization.DataInterval;

            rowUserName.Properties.Caption = Localization.UserName;
            rowDeviceName.Properties.Caption = Localization.DeviceName;
            rowMAC.Properties.Caption = Localization.MAC;
            rowNewIPAddress.Properties.Caption = Localization.IPAddress;
            rowNewPort.Properties.Caption = Localization.Port;
            rowRemoteIP.Properties.Caption = Localization.RemoteIP;
            rowRemotePort.Properties.Caption = Localization.RemotePort;
            rowGatewayIP.Properties.Caption = Localization.Gateway;
            rowMask.Properties.Caption = Localization.Mask;

            categoryFilterCommon.Properties.Caption = Localization.Settings;

            categoryMaskSettings.Properties.Caption = Localization.MaskSettings;
            categoryPasswordSettings.Properties.Caption = Localization.PasswordSettings;

            repositoryItemLookUpEditFilterMode.DataSource = Extensions.Localize<EFilterMode>();
            rowFilterMode.Properties.Caption = Localization.Mode;
            rowFilterEnabled.Properties.Caption = Localization.Mask;
            rowFilterStartAddress.Properties.Caption = Localization.Address;
            rowFilterLength.Properties.Caption = Localization.Length;
            rowFilterData.Properties.Caption = Localization.MaskHex;
            rowPasswordEnabled.Properties.Caption = Localization.Password;
            rowFilterPassword.Properties.Caption = Localization.PasswordHex;

            // Redraws the reader settings grid so cells already showing lookup values pick up the
            // new display texts.
            propertyGridControlReaderSettings.Refresh();
        }
        
        void SetLangButtonsState()
        {
            // The English button is down only when the culture name equals its tag exactly. Any
            // other name, such as "en-US", leaves Russian down.
            barItemEng.Down = Thread.CurrentThread.CurrentUICulture.Name == barItemEng.Tag.ToString();
            barItemRus.Down = !barItemEng.Down;
        }

        void barItemLang_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A check-style button toggles itself on click. On failed validation it is put back up
            // and the language stays unchanged.
            if (!ValidateChildren())
            {
                ((DevExpress.XtraBars.BarButtonItem)e.Item).Down = false;
                return;
            }

            var culture = e.Item.Tag.ToString();

            // The choice is saved so the constructor applies it on the next start, then it is
            // applied at once to this thread.
            Settings.Default.Lang = culture;
            Settings.Default.Save();
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(culture);

            SetLangButtonsState();

            SetLocalization();
        }

        /// <summary>
        /// Validation commits pending edits before connecting. A port that is not a number makes
        /// Convert.ToInt32 throw inside the try, and that is logged as a failed connection. The
        /// controls switch to the connected state once connecting succeeds, even if the first read
        /// fails, so the session can still be read again or closed.
        /// </summary>
        async void barButtonItemConnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ValidateChildren())
                return;

            try
            {
                // A ConnectionType other than COM or TCPIP makes no connection attempt and goes
                // straight on to reading.
                switch (connectionViewModel.ConnectionType)
                {
                    case EConnectionType.COM:
                        await connectionViewModel.ConnectAsync(connectionViewModel.Com);
                        break;
                    case EConnectionType.TCPIP:
                        await connectionViewModel.ConnectAsync(connectionViewModel.ConnectedIPAddress,
                            Convert.ToInt32(connectionViewModel.ConnectedPort), connectionViewModel.ReaderAddress);
                        break;
                }
            }
            catch
            {
                // Returning here skips SetConnectControlsState, so the form stays in its
                // disconnected layout.
                logger.Error("Not connected!");
                return;
            }

            try
            {
                await mainViewModel.ReadAsync();
                // Network info is fetched at connect time only for UHF188 over COM.
                if (connectionViewModel.ReaderModel == EReaderModel.UHF188 &&
                    connectionViewModel.ConnectionType != EConnectionType.TCPIP)
                {
                    await connectionViewModel.GetNetInfoAsync();
                }
            }
            catch
            {
                logger.Error("Unable to read settings from device");
            }

            // Enables controls from mainViewModel.Connected, so the layout follows whatever state
            // the view models report after the attempt.
            SetConnectControlsState();
        }

        void SetConnectControlsState()
        {
            // The connection grid and the Connect button are usable only while disconnected. The
            // settings tabs, Disconnect and the read/write group are usable only while connected,
            // which also keeps SetStartAddress inactive offline.
            propertyGridControlConnection.Enabled = barButtonItemConnect.Enabled = !mainViewModel.Connected;
            xtraTabControlReaderSettings.Enabled = barButtonItemDisconnect.Enabled = ribbonPageGroupReaderSettings.Enabled = mainViewModel.Connected;
        }

        async void barButtonItemDisconnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ValidateChildren())
                return;

            try
            {
                // A failed disconnect is only logged, and the controls are still re-derived from
                // the reported Connected flag.
                await connectionViewModel.DisconnectAsync();
            }
            catch
            {
                logger.Error("Error disconnected");
            }

            SetConnectControlsState();
        }

        async void barButtonItemRead_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ValidateChildren())
                return;

            // Only the data of the tab currently shown is read.
            await ReadDataBySelectedTab(xtraTabControlReaderSettings.SelectedTabPage.Name);
        }

        async System.Threading.Tasks.Task ReadDataBySelectedTab(string tabName)
        {
            try
            {
                // Dispatch matches the page Name, which the designer sets to the field name, so
                // nameof keeps these cases tied to the fields. After each read, RefreshEditor
                // reloads the displayed values.
                switch (tabName)
                {
                    case nameof(xtraTabPageReaderGeneralSettings):
                        await mainViewModel.ReadAsync();
                        propertyGridControlReaderSettings.RefreshEditor();
                        break;
                    case nameof(xtraTabPageReaderNetSettings):
                        await connectionViewModel.GetNetInfoAsync();
                        propertyGridControlNetSettings.RefreshEditor();
                        break;
                    case nameof(xtraTabPageFilterSettings):
                        await mainViewModel.ReadFilterSettingsAsync();
                        propertyGridControlFilterSettings.RefreshEditor();
                        break;

                    default:
                        // An unknown tab name throws here, and the catch below logs it as a read
                        // error.
                        throw new ArgumentException();
                }
            }
            catch
            {
                logger.Error("Error read");
            }
        }

        async void barButtonItemWrite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ValidateChildren())
                return;

            try
            {
                // The selected tab decides what is written. General settings are applied, network
                // settings are written, and filter settings are sent.
                if (xtraTabControlReaderSettings.SelectedTabPage.Equals(xtraTabPageReaderGeneralSettings))
                    await mainViewModel.ApplyAsync();
                else if (xtraTabControlReaderSettings.SelectedTabPage.Equals(xtraTabPageReaderNetSettings))
                {
                    await connectionViewModel.SetNetReaderInformationAsync();
                    // After the network settings are written, the session is closed and the
                    // controls switch back to the disconnected layout.
                    await connectionViewModel.DisconnectAsync();
                    SetConnectControlsState();
                }
                else if (xtraTabControlReaderSettings.SelectedTabPage.Equals(xtraTabPageFilterSettings))
                {
                    await mainViewModel.SetFilterSettingsAsync();
                }
            }
            catch
            {
                logger.Error("Error write");
            }
        }

        async void barButtonItemDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ValidateChildren())
                return;

            try
            {
                // Defaults are reset in the view model and then written to the device. The network
                // tab writes without disconnecting, unlike Write. The filter tab does nothing
                // here.
                if (xtraTabControlReaderSettings.SelectedTabPage.Equals(xtraTabPageReaderGeneralSettings))
                {
                    mainViewModel.SetDefaults();

                    await mainViewModel.ApplyAsync();
                }
                else if (xtraTabControlReaderSettings.SelectedTabPage.Equals(xtraTabPageReaderNetSettings))
                {
                    connectionViewModel.SetDefaults();
                    await connectionViewModel.SetNetReaderInformationAsync();
                }
            }
            catch
            {
                logger.Error("Error set default setting");
            }
        }

        async void xtraTabControlReaderSettings_SelectedPageChanged(object sender,
            DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            
            // Switching tabs reads that tab's data from the device, so a user always sees fresh
            // values for the page they open.
            await ReadDataBySelectedTab(e.Page.Name);
        }

        /// <summary>
        /// Commits the edit on every change rather than when the row is left. This lets view-model
        /// PropertyChanged handlers, such as the start-address hint, run while the edited row still
        /// has focus.
        /// </summary>
        void repositoryItem_EditValueChanged(object sender, EventArgs e)
        {
            propertyGridControlReaderSettings.PostEditor();
            propertyGridControlConnection.PostEditor();
            propertyGridControlNetSettings.PostEditor();
            propertyGridControlFilterSettings.PostEditor();
        }

        void propertyGridControlReaderSettings_ShownEditor(object sender, EventArgs e)
        {
            // The handler is removed before it is added, so an editor instance shown more than
            // once keeps a single handler and each change is posted once.
            propertyGridControlReaderSettings.ActiveEditor.EditValueChanged -= repositoryItem_EditValueChanged;
            propertyGridControlReaderSettings.ActiveEditor.EditValueChanged += repositoryItem_EditValueChanged;
        }

        void propertyGridControlConnection_ShownEditor(object sender, EventArgs e)
        {
            propertyGridControlConnection.ActiveEditor.EditValueChanged -= repositoryItem_EditValueChanged;
            propertyGridControlConnection.ActiveEditor.EditValueChanged += repositoryItem_EditValueChanged;
        }

        void propertyGridControlNetSettings_ShownEditor(object sender, EventArgs e)
        {
            propertyGridControlNetSettings.ActiveEditor.EditValueChanged -= repositoryItem_EditValueChanged;
            propertyGridControlNetSettings.ActiveEditor.EditValueChanged += repositoryItem_EditValueChanged;
        }

        void propertyGridControlFilterSettings_ShownEditor(object sender, EventArgs e)
        {
            propertyGridControlFilterSettings.ActiveEditor.EditValueChanged -= repositoryItem_EditValueChanged;
            propertyGridControlFilterSettings.ActiveEditor.EditValueChanged += repositoryItem_EditValueChanged;
        }
    }
}
