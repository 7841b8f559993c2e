using System;
using System.Reactive.Subjects;
using System.Threading;
using System.Windows.Forms;
using UHFReaderConfigurator.Common.Status;
using UHFReaderConfigurator.Reader;
using UHFReaderConfigurator.ViewModel;

namespace UHFReaderConfigurator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var readers = new IReaderModel[] { new UHFReader188(), new UHFPrimeReader() };
            var status = new Subject<StatusMessage>();
            var connectionViewModel = new ConnectionViewModel(readers, status);
            var mainViewModel = new MainViewModel(connectionViewModel, status);
            try
            {
                Application.Run(new Main(mainViewModel, connectionViewModel, status));
            }
            finally
            {
                // Dispose waits for the disconnect, which must not resume on the ended UI loop's context.
                SynchronizationContext.SetSynchronizationContext(null);
                foreach (var reader in readers) reader.Dispose();
            }
        }
    }
}
