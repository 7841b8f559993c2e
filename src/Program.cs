using System;
using System.Reactive.Subjects;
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
                foreach (var reader in readers) reader.Dispose();
            }
        }
    }
}
