namespace UHFReaderConfigurator.Common.Status
{
    internal sealed class StatusMessage
    {
        /// <summary>
        /// Localized caption of the operation.
        /// </summary>
        public string Method { get; set; }

        public string Message { get; set; }

        public int Attempt { get; set; }

        public EStatusMessageType MessageType { get; set; }
    }
}
