using UHFReaderConfigurator.Reader;

namespace UHFReaderConfigurator.Common
{
    internal static class Guard
    {
        private const int ComPortClosed = 0x36;

        /// <summary>
        /// The reader libraries return 0 on success; any other code throws.
        /// </summary>
        public static void OperationResult(int result)
        {
            if (result != 0) throw new ReaderException(result);
        }

        public static void IsConnected(IReader reader)
        {
            if (!reader.Connected) throw new ReaderException(ComPortClosed);
        }

        public static void IsConnectedForUpdate(IUpdateReaderModel reader)
        {
            if (!reader.ConnectedForUpdate) throw new ReaderException(ComPortClosed);
        }
    }
}
