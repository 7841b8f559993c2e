/*
 * Runs the connection and main view models end to end against the reader and network module that
 * each test's Session sets up. Most tests follow one order: connect, ReadAsync to load the
 * device's values, change properties, ApplyAsync to write them, then SetDefaults and ReadAsync
 * again, so an assertion can only pass on values that came back from the device. The network test
 * does the same with GetNetInfoAsync and SetNetReaderInformationAsync. The failure tests check the
 * ReaderException message and the status messages that Session collects.
 */
using System.Linq;
using System.Threading.Tasks;
using UHFReaderConfigurator.Common.Status;
using UHFReaderConfigurator.Models.Enums;
using UHFReaderConfigurator.Reader;
using Xunit;

namespace UHFReaderConfigurator.Tests
{
    /// <summary>
    /// The jobs of the view models on the reader and network module stand-ins.
    /// </summary>
    public class ReaderJobsTests
    {
        [Fact]
        public async Task Uhf188OverTcpIpReadsTheFactorySettings()
        {
            using var session = new Session();

            // The address and port match what Session gives the connection view model, where the
            // network module listens, and "FF" is the reader address sent with it.
            await session.Connection.ConnectAsync("127.0.0.1", 6000, "FF");
            // ReadAsync only makes sense after the connection is open; the asserted values are the
            // device's factory settings.
            await session.Main.ReadAsync();

            Assert.True(session.Main.Connected);
            Assert.Equal("03.01", session.Main.Version);
            Assert.Equal(EPower.Pw30, session.Main.Power);
            Assert.Equal(EBand.EUBand, session.Main.BandType);
            Assert.Equal(14, session.Main.BandMaxFrequency);
            Assert.Equal("02", session.Main.FirstWordAddress);
            Assert.Equal(EWorkMode.AnswerMode, session.Main.WorkMode);
            Assert.Equal(15, session.Main.WiegandPulseInterval);
        }

        [Fact]
        public async Task Uhf188WriteIsReadBackAndDisconnectCloses()
        {
            using var session = new Session();
            var main = session.Main;
            await session.Connection.ConnectAsync(ECom.Auto);
            await main.ReadAsync();

            main.Power = EPower.Pw20;
            main.BandType = EBand.USBand;
            main.BandMinFrequency = 10;
            main.BandMaxFrequency = 40;
            main.WorkMode = EWorkMode.ScanMode;
            main.OutputMode = EOutputMode.RS232RS485;
            main.MemoryInventory = EMemoryInventory.UserMemory;
            main.FirstWordAddress = "1A";
            main.WordNum = 4;
            main.WiegandFormat = EWiegandFormat.Wiegand34;
            main.BitNumbering = EBitNumbering.LowBitFirst;
            main.WiegandPulseWidth = 20;
            main.Password = "12AB";
            main.AddressType = EAddressType.Word;
            await main.ApplyAsync();
            // SetDefaults overwrites the local values, so each assertion below proves ReadAsync
            // fetched the written value rather than keeping the one set above.
            main.SetDefaults();
            await main.ReadAsync();

            Assert.Equal(EPower.Pw20, main.Power);
            // The frequency properties are cast to int so both tuples have the same element types;
            // otherwise Assert.Equal would compare tuples of different types.
            Assert.Equal((EBand.USBand, 10, 40), (main.BandType, (int)main.BandMinFrequency, (int)main.BandMaxFrequency));
            Assert.Equal(EWorkMode.ScanMode, main.WorkMode);
            Assert.Equal(EOutputMode.RS232RS485, main.OutputMode);
            Assert.Equal(EMemoryInventory.UserMemory, main.MemoryInventory);
            Assert.Equal(("1A", 4), (main.FirstWordAddress, (int)main.WordNum));
            Assert.Equal((EWiegandFormat.Wiegand34, EBitNumbering.LowBitFirst), (main.WiegandFormat, main.BitNumbering));
            Assert.Equal(20, main.WiegandPulseWidth);
            // The password is written as "12AB" and read back in lower case, so the assertion
            // expects "12ab".
            Assert.Equal(("12ab", EAddressType.Word), (main.Password, main.AddressType));

            // The simulated reader lives as long as the test run: later tests start from its defaults.
            main.SetDefaults();
            await main.ApplyAsync();
            await session.Connection.DisconnectAsync();
            // Connected turns false once DisconnectAsync has closed the link.
            Assert.False(main.Connected);
        }

        [Fact]
        public async Task DefaultsAreWrittenToTheDevice()
        {
            using var session = new Session();
            await session.Connection.ConnectAsync(ECom.COM1);
            await session.Main.ReadAsync();
            session.Main.Power = EPower.Pw05;
            await session.Main.ApplyAsync();

            session.Main.SetDefaults();
            await session.Main.ApplyAsync();
            // Power is set back to Pw05 locally after the defaults are written, so only a value
            // read from the device can turn it into the default Pw30.
            session.Main.Power = EPower.Pw05;
            await session.Main.ReadAsync();

            Assert.Equal(EPower.Pw30, session.Main.Power);
        }

        [Fact]
        public async Task UhfPrimeWritesItsParameterBlockAndFilter()
        {
            using var session = new Session();
            var main = session.Main;
            // The model is chosen before connecting; Session hands both reader models to the
            // connection view model.
            session.Connection.ReaderModel = EReaderModel.UHFPrime;
            await session.Connection.ConnectAsync(ECom.COM1);
            await main.ReadAsync();
            // Unlike the UHF188 reader, this model reports a byte address type and a dotted
            // version.
            Assert.Equal(("1.2.0", EBand.EUBand, 0, 14, EAddressType.Byte), (main.Version, main.BandType, (int)main.BandMinFrequency, (int)main.BandMaxFrequency, main.AddressType));

            main.Power = EPower.Pw22;
            main.BandType = EBand.ChineseBand;
            main.BandMinFrequency = 3;
            main.WorkMode = EWorkMode.TriggerModeLow;
            main.MemoryInventory = EMemoryInventory.UserMemory;
            main.OutputMode = EOutputMode.RS232RS485;
            main.WiegandFormat = EWiegandFormat.Wiegand34;
            main.BeepEnabled = false;
            await main.ApplyAsync();
            // The filter block is read before editing, so any filter field not set below still
            // holds the device's value when it is written back.
            await main.ReadFilterSettingsAsync();
            main.FilterEnabled = true;
            main.FilterMode = EFilterMode.Exclude;
            main.FilterStartAddress = 2;
            main.FilterLength = 3;
            main.FilterData = "A1B2C3";
            main.FilterPasswordEnabled = true;
            main.FilterPassword = "0102";
            await main.SetFilterSettingsAsync();
            main.SetDefaults();
            // FilterData is cleared as well, so the later "A1B2C3" can only come from
            // ReadFilterSettingsAsync.
            main.FilterData = "";
            await main.ReadAsync();
            await main.ReadFilterSettingsAsync();

            // A maximum of 19 was never set here; it is what the device reports once the Chinese
            // band is written with a minimum of 3.
            Assert.Equal((EPower.Pw22, EBand.ChineseBand, 3, 19), (main.Power, main.BandType, (int)main.BandMinFrequency, (int)main.BandMaxFrequency));
            Assert.Equal((EWorkMode.TriggerModeLow, EMemoryInventory.UserMemory), (main.WorkMode, main.MemoryInventory));
            Assert.Equal((EOutputMode.RS232RS485, EWiegandFormat.Wiegand34, false), (main.OutputMode, main.WiegandFormat, main.BeepEnabled));
            Assert.Equal((true, EFilterMode.Exclude, 2, 3, "A1B2C3"),
                (main.FilterEnabled, main.FilterMode, (int)main.FilterStartAddress, (int)main.FilterLength, main.FilterData));
            // The four-digit password "0102" comes back padded to eight hex digits as "01020000".
            Assert.Equal((true, "01020000"), (main.FilterPasswordEnabled, main.FilterPassword));
        }

        [Fact]
        public async Task NetworkSettingsAreReadWrittenAndReset()
        {
            using var session = new Session();
            var connection = session.Connection;
            await connection.ConnectAsync(ECom.Auto);

            await connection.GetNetInfoAsync();
            Assert.Equal(("admin", "00-08-DC-12-34-56", "255.255.255.0"), (connection.UserName, connection.MAC, connection.Mask));

            connection.DeviceName = "Gate 2";
            connection.RemotePort = "7001";
            await connection.SetNetReaderInformationAsync();
            // Both values are cleared locally so the assertion proves they were read back from the
            // module.
            connection.DeviceName = connection.RemotePort = null;
            await connection.GetNetInfoAsync();
            Assert.Equal(("Gate 2", "7001"), (connection.DeviceName, connection.RemotePort));

            connection.SetDefaults();
            await connection.SetNetReaderInformationAsync();
            await connection.GetNetInfoAsync();
            // SetDefaults restores the name "UHF188" and port "6000", and writing them brings the
            // module back to that state.
            Assert.Equal(("UHF188", "6000"), (connection.DeviceName, connection.RemotePort));

            // A module that does not answer is asked again and leaves the settings empty.
            session.Dispose();
            // Dispose has already killed the module process; the later using disposal calls
            // Dispose again, which disposes the readers once more and returns at the HasExited
            // check.
            await connection.GetNetInfoAsync();
            Assert.Equal(("", ""), (connection.UserName, connection.Mask));
        }

        [Fact]
        public async Task AFailingCallIsTriedAgainAndReportsTheLocalizedError()
        {
            using var session = new Session();

            // Connecting on COM2 fails on every attempt, and the error is thrown only after the
            // last retry.
            var error = await Assert.ThrowsAsync<ReaderException>(() => session.Connection.ConnectAsync(ECom.COM2));

            Assert.Equal(Localization.Communicationerror, error.Message);
            Assert.False(session.Main.Connected);
            // Each failed attempt posts its own error message, numbered 1 to 3.
            Assert.Equal(new[] { 1, 2, 3 }, session.Messages.Where(it => it.MessageType == EStatusMessageType.Error).Select(it => it.Attempt));
            // Every collected message, errors included, is tagged with the Connecting method.
            Assert.All(session.Messages, it => Assert.Equal(Localization.Connecting, it.Method));
        }

        [Fact]
        public async Task AWriteTheDeviceRefusesFailsWithTheParameterError()
        {
            using var session = new Session();
            await session.Connection.ConnectAsync(ECom.Auto);
            await session.Main.ReadAsync();
            // The view model accepts a pulse width of 0; it is only refused when ApplyAsync writes
            // it.
            session.Main.WiegandPulseWidth = 0;

            var error = await Assert.ThrowsAsync<ReaderException>(() => session.Main.ApplyAsync());

            Assert.Equal(Localization.ParameterError, error.Message);
            // The failed write leaves an error as the newest status message.
            Assert.Equal(EStatusMessageType.Error, session.Messages.Last().MessageType);
        }
    }
}
