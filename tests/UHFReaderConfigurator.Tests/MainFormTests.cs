using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Properties;
using Xunit;

namespace UHFReaderConfigurator.Tests
{
    /// <summary>
    /// The jobs run from the main window as a user runs them: clicking its buttons and editing its
    /// grids, on the reader and network module stand-ins.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Resource strings are looked up in this culture and compared with the texts the form
        /// shows, because every form starts with Lang set to "ru".
        /// </summary>
        private static readonly CultureInfo Russian = CultureInfo.GetCultureInfo("ru");

        [Fact]
        public void StartShowsTheDefaultsInRussian() => OnForm((session, form) =>
        {
            Assert.Equal(("UHF 188", "COM", "Auto"), (Editor(form, "rowReaderModel").Text, Editor(form, "rowConnectionType").Text, Editor(form, "rowCOMSettings_PortNum").Text));
            Assert.Equal(("192.168.1.190", "6000", "FF"), (Editor(form, "rowTCPIPSettings_IP").Text, Editor(form, "rowTCPIPSettings_Port").Text, Editor(form, "rowCOMSettings_ReaderAddress").Text));
            Assert.Equal(Localization.ResourceManager.GetString("GeneralSettings", Russian), Field<XtraTabPage>(form, "xtraTabPageReaderGeneralSettings").Text);
            Assert.Equal(Localization.ResourceManager.GetString("Connect", Russian), Find(form, "barButtonItemConnect").Text);
            Assert.Equal(Localization.ResourceManager.GetString("EUBand", Russian), Editor(form, "rowBand").Text);
            // Before any connection, only Connect is available; Read and the settings tabs stay
            // disabled.
            Assert.True(Find(form, "barButtonItemConnect").Enabled);
            Assert.False(Find(form, "barButtonItemRead").Enabled || Field<XtraTabControl>(form, "xtraTabControlReaderSettings").Enabled);
        });

        [Fact]
        public void LanguageSwitchRelocalizesEverythingAndIsKept() => OnForm((session, form) =>
        {
            Click(form, "barItemEng");

            Assert.Equal(("General settings", "Connect", "EU band"),
                (Field<XtraTabPage>(form, "xtraTabPageReaderGeneralSettings").Text, Find(form, "barButtonItemConnect").Text, Editor(form, "rowBand").Text));
            // Only one language button is held down at a time, so the two Down states must be
            // opposite.
            Assert.Equal((true, false), (Field<BarButtonItem>(form, "barItemEng").Down, Field<BarButtonItem>(form, "barItemRus").Down));
            // Reload reads the saved settings again, so the check passes only if the switch stored
            // the language and did not just change it in memory.
            Settings.Default.Reload();
            Assert.Equal("en", Settings.Default.Lang);

            Click(form, "barItemRus");

            Assert.Equal(Localization.ResourceManager.GetString("GeneralSettings", Russian), Field<XtraTabPage>(form, "xtraTabPageReaderGeneralSettings").Text);
            Settings.Default.Reload();
            Assert.Equal("ru", Settings.Default.Lang);

            // A switch keeps the lists of the chosen model.
            Choose(form, "rowReaderModel", "UHF Prime");
            // The connection's COM value turning COM1 shows that the model change has been applied
            // before the language is switched again.
            Session.WaitFor(() => session.Connection.Com == ECom.COM1);
            Click(form, "barItemRus");
            // After the switch, the port list still has no Auto and Mode still has three entries,
            // as for UHF Prime and not for the default model.
            Assert.Equal((false, 3), (Items(form, "rowCOMSettings_PortNum").Contains("Auto"), Items(form, "rowMode").Length));
        });

        [Fact]
        public void ChoosingUhfPrimeLocksAndFillsItsRowsAndConnectsIt() => OnForm((session, form) =>
        {
            Choose(form, "rowReaderModel", "UHF Prime");
            // The model choice is applied asynchronously; COM1 on the connection marks that it has
            // finished.
            Session.WaitFor(() => session.Connection.Com == ECom.COM1);

            Assert.False(Editor(form, "rowConnectionType").Enabled);
            Assert.True(((TextBox)Editor(form, "rowPassword")).ReadOnly);
            Assert.DoesNotContain("Auto", Items(form, "rowCOMSettings_PortNum"));
            Assert.Equal(3, Items(form, "rowMode").Length);
            Assert.Equal(4, Items(form, "rowBand").Length);

            // Once connected, UHF Prime enables the filter tab and disables the network module
            // tab, the opposite of what the default model shows in the next test.
            Connect(session, form);
            Assert.Equal("1.2.0", Editor(form, "rowVersion").Text);
            Assert.True(Field<XtraTabPage>(form, "xtraTabPageFilterSettings").Enabled);
            Assert.False(Field<XtraTabPage>(form, "xtraTabPageReaderNetSettings").Enabled);
            // Selecting the filter tab starts a read of its settings, so the test waits until an
            // eight-character filter password has arrived.
            Field<XtraTabControl>(form, "xtraTabControlReaderSettings").SelectedTabPage = Field<XtraTabPage>(form, "xtraTabPageFilterSettings");
            Session.WaitFor(() => Editor(form, "rowFilterPassword").Text.Length == 8);
            Click(form, "barButtonItemDisconnect");
            Session.WaitFor(() => Find(form, "barButtonItemConnect").Enabled);

            // Switching back to UHF 188 restores Auto as the COM port and unlocks the connection
            // type.
            Choose(form, "rowReaderModel", "UHF 188");
            Session.WaitFor(() => session.Connection.Com == ECom.Auto);
            Assert.True(Editor(form, "rowConnectionType").Enabled);

            // Left connected: the session then releases the reader on this UI thread, as Program does at exit.
            Choose(form, "rowReaderModel", "UHF Prime");
            Session.WaitFor(() => session.Connection.Com == ECom.COM1);
            Connect(session, form);
        });

        [Fact]
        public void ConnectReadsTheDeviceAndTheNetworkModuleThenDisconnects() => OnForm((session, form) =>
        {
            Connect(session, form);

            Assert.Equal("03.01", Editor(form, "rowVersion").Text);
            Assert.Equal("admin", Editor(form, "rowUserName").Text);
            Assert.False(Field<XtraTabPage>(form, "xtraTabPageFilterSettings").Enabled);
            Assert.False(Find(form, "barButtonItemConnect").Enabled);
            // The status text is the step followed by its result, each ending with a full stop.
            Assert.Equal($"{Localization.Reading}. {Localization.Succeeded}.", Find(form, "barStaticItemStatus").Text);

            Click(form, "barButtonItemDisconnect");
            Session.WaitFor(() => Find(form, "barButtonItemConnect").Enabled);
            Assert.False(session.Main.Connected);

            // A first read that fails still leaves the session open to be closed.
            session.Connection.ConnectedIPAddress = "localhost";
            Click(form, "barButtonItemConnect");
            Session.WaitFor(() => Find(form, "barButtonItemDisconnect").Enabled);
            // The status names the step that failed, Reading, before the error details.
            Assert.StartsWith($"{Localization.Reading}. {Localization.Error}", Find(form, "barStaticItemStatus").Text);
            Click(form, "barButtonItemDisconnect");
            Session.WaitFor(() => !session.Main.Connected);
        });

        [Fact]
        public void NetworkWriteSendsTheSettingsAndClosesTheSession() => OnForm((session, form) =>
        {
            Connect(session, form);
            Field<XtraTabControl>(form, "xtraTabControlReaderSettings").SelectedTabPage = Field<XtraTabPage>(form, "xtraTabPageReaderNetSettings");

            // Write on the network tab ends the session, so the test waits for Connect to become
            // enabled again before reconnecting.
            Type(form, "rowDeviceName", "Dock 7");
            Click(form, "barButtonItemWrite");
            Session.WaitFor(() => Find(form, "barButtonItemConnect").Enabled);
            // DeviceName is cleared first, so Dock 7 can reappear after reconnecting only through
            // the read that Connect performs.
            session.Connection.DeviceName = null;
            Connect(session, form);

            Assert.Equal("Dock 7", Editor(form, "rowDeviceName").Text);
        });

        [Fact]
        public void MistakesShowTheErrorAndLeaveTheControlsAsTheyWere() => OnForm((session, form) =>
        {
            // Connecting on COM 2 fails with a communication error; the status is checked once it
            // reports the third attempt.
            Choose(form, "rowCOMSettings_PortNum", "COM 2");
            Click(form, "barButtonItemConnect");
            Session.WaitFor(() => Find(form, "barStaticItemStatus").Text.EndsWith($"{Localization.Attempt} 3."));
            Assert.Equal($"{Localization.Connecting}. {Localization.Error}: {Localization.Communicationerror}. {Localization.Attempt} 3.",
                Find(form, "barStaticItemStatus").Text);

            Choose(form, "rowConnectionType", "TCP/IP");
            // A port with a letter in it stops the connect before any session opens: Connect stays
            // enabled and the tabs stay disabled.
            Type(form, "rowTCPIPSettings_Port", "60x0");
            Click(form, "barButtonItemConnect");
            Application.DoEvents();

            Assert.True(Find(form, "barButtonItemConnect").Enabled);
            Assert.False(session.Main.Connected || Field<XtraTabControl>(form, "xtraTabControlReaderSettings").Enabled);
        });

        [Fact]
        public void AFrequencyEditThatFailsValidationIsNotWritten() => OnForm((session, form) =>
        {
            Connect(session, form);

            // The first maximum and the last minimum give a minimum above the maximum, which the
            // write must refuse.
            Choose(form, "rowFrequencyMax", Items(form, "rowFrequencyMax").First());
            Choose(form, "rowFrequencyMin", Items(form, "rowFrequencyMin").Last());
            Click(form, "barButtonItemWrite");
            // The device is read again so the check below sees what it really holds; the band
            // limits are still 0 and 14.
            var read = session.Main.ReadAsync();
            Session.WaitFor(() => read.IsCompleted);

            // The grid shows a row's error in its editor's AccessibleDescription, so the
            // validation message is read from there.
            Assert.Equal(Localization.MinFrequencyMustBeGreaterOrEqualThanMaximum, Editor(form, "rowFrequencyMin").AccessibleDescription);
            Assert.Equal((0, 14), (session.Main.BandMinFrequency, session.Main.BandMaxFrequency));
        });

        [Fact]
        public void PickingTidMemoryOrEasAlarmRecommendsTheStartAddress() => OnForm((session, form) =>
        {
            Connect(session, form);
            // Scan mode is set first. After each output choice, the test waits until the model's
            // first word address takes the value the form proposes.
            Choose(form, "rowMode", Localization.ScanMode);

            Choose(form, "rowOutputData", Localization.TIDMemory);
            Session.WaitFor(() => session.Main.FirstWordAddress == "9");

            Choose(form, "rowWiegandFormat", Localization.Wiegand34);
            Choose(form, "rowOutputData", Localization.EASAlarm);
            Session.WaitFor(() => session.Main.FirstWordAddress == "8");
        });

        /// <summary>
        /// Opens the main window with the stand-ins and runs the body on the UI thread. Mono binds
        /// WindowsFormsSynchronizationContext to the first thread that uses it, so every form of the
        /// test run lives on one thread.
        /// </summary>
        private static void OnForm(Action<Session, Main> body)
        {
            Exception failure = null;
            using var done = new ManualResetEventSlim();
            UiWork.Add(() =>
            {
                try
                {
                    // Set before Main is built, so each test starts in Russian whatever language
                    // an earlier test saved.
                    Settings.Default.Lang = "ru";
                    using var session = new Session();
                    // With using declarations in this order, the form is disposed before the
                    // session, and both are disposed on the UI thread.
                    using var form = new Main(session.Main, session.Connection, session.Status);
                    form.Show();
                    // Runs the work that showing the form posted, so the controls are ready before
                    // the body uses them.
                    Application.DoEvents();
                    body(session, form);
                }
                catch (Exception e)
                {
                    // The exception is kept, not thrown, so the UI thread's loop survives and can
                    // run later tests.
                    failure = e;
                }
                finally
                {
                    done.Set();
                }
            });
            // A body that never finishes fails the test after a minute; it keeps the UI thread
            // blocked, so later tests time out as well.
            Assert.True(done.Wait(TimeSpan.FromMinutes(1)), "The UI thread hangs.");
            // Rethrown on the test thread with its original stack trace, so xUnit reports the
            // body's own failure.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Started once, when the class is first used. Every OnForm call queues its work here, and
        /// the thread runs the items one at a time in order.
        /// </summary>
        private static readonly BlockingCollection<Action> UiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                // Installed before any control exists, so continuations started on this thread are
                // posted back to it.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (var action in work.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            // WinForms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// Sets the connection IP to the network module stand-in, connects and waits for the
        /// connected state.
        /// </summary>
        private static void Connect(Session session, Main form)
        {
            session.Connection.ConnectedIPAddress = "127.0.0.1";
            Click(form, "barButtonItemConnect");
            Session.WaitFor(() => Find(form, "barButtonItemDisconnect").Enabled);
        }

        /// <summary>
        /// Reads a private field of Main by name; a wrong name gives a null FieldInfo and so a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(Main form, string name) =>
            (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Searches every descendant by Name; First throws if no control has that name.
        /// </summary>
        private static Control Find(Control parent, string name) =>
            parent.Controls.Find(name, true).First();

        /// <summary>
        /// The grid names each row's editor control after its row, so a row name finds its editor.
        /// </summary>
        private static Control Editor(Main form, string row) => Find(form, row);

        /// <summary>
        /// The lookup combos hold display strings, so every item casts to string.
        /// </summary>
        private static string[] Items(Main form, string row) => ((ComboBox)Editor(form, row)).Items.Cast<string>().ToArray();

        private static void Click(Main form, string item)
        {
            // OnClick is protected, so it is called through reflection; this raises Click as a
            // mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find(form, item), new object[] { EventArgs.Empty });
            // Pumps messages so that work the click posted back to this thread runs before the
            // caller checks anything.
            Application.DoEvents();
        }

        private static void Choose(Main form, string row, string text)
        {
            var combo = (ComboBox)Editor(form, row);
            // A text that is not in the list gives -1, which clears the selection instead of
            // failing.
            combo.SelectedIndex = combo.Items.IndexOf(text);
            Application.DoEvents();
        }

        private static void Type(Main form, string row, string text)
        {
            // Setting Text raises TextChanged as typing would, so the row's edit handling runs.
            Editor(form, row).Text = text;
            Application.DoEvents();
        }
    }
}
