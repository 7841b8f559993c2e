/*
 * Starts the Python network module as a child process, waits for its first output line, then joins
 * a shared status Subject to both view models and records every message in Messages. The module
 * must be listening before any test connects, and the connection view model must exist before the
 * main view model, which is built on it. Dispose releases the readers and ends the module process
 * and can be called more than once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reactive.Subjects;
using System.Threading;
using UHFReaderConfigurator.Common.Status;
using UHFReaderConfigurator.Reader;
using UHFReaderConfigurator.ViewModel;

namespace UHFReaderConfigurator.Tests
{
    /// <summary>
    /// The readers, status stream and view models joined as Program joins them, with the network
    /// module stand-in listening on 127.0.0.1. The readers are released at the end.
    /// </summary>
    internal sealed class Session : IDisposable
    {
        /// <summary>
        /// Both reader models go to the connection view model; a test picks one with ReaderModel.
        /// </summary>
        private readonly IReaderModel[] readers = { new UHFReader188(), new UHFPrimeReader() };
        private readonly Process netModule;

        public Session()
        {
            // The script path is quoted so spaces in Root survive, and UseShellExecute must be
            // false for standard output to be redirected.
            netModule = Process.Start(new ProcessStartInfo("python3",
                $"\"{Path.Combine(Root, "stubs", "netmodule", "netmodule.py")}\" --host 127.0.0.1")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the module prints its first line; if the process exits first, ReadLine
            // returns null and construction goes on.
            netModule.StandardOutput.ReadLine(); // "listening"
            // The lock keeps the list consistent if status messages are pushed from more than one
            // thread.
            Status.Subscribe(it => { lock (Messages) Messages.Add(it); });
            Connection = new ConnectionViewModel(readers, Status) { ConnectedIPAddress = "127.0.0.1", ConnectedPort = "6000", ReaderAddress = "FF" };
            Main = new MainViewModel(Connection, Status);
        }

        /// <summary>
        /// Five levels up from the build output folder: target framework folder, configuration,
        /// bin, test project, tests, ending at the repository root.
        /// </summary>
        public static string Root { get; } = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));

        public ConnectionViewModel Connection { get; }
        public MainViewModel Main { get; }
        public Subject<StatusMessage> Status { get; } = new Subject<StatusMessage>();
        public List<StatusMessage> Messages { get; } = new List<StatusMessage>();

        public void Dispose()
        {
            foreach (var reader in readers) reader.Dispose();
            // A module that has already exited is not killed again, which makes a second Dispose
            // harmless.
            if (netModule.HasExited) return;
            netModule.Kill();
            // Waiting ensures the module process has ended before Dispose returns.
            netModule.WaitForExit();
        }

        /// <summary>
        /// Runs the UI thread's messages until the condition holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            // Polls every 10 ms, pumping Windows Forms messages between checks, and throws
            // TimeoutException once 20 seconds have passed.
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(20)) throw new TimeoutException();
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
