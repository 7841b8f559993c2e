using System;

namespace UHFReaderConfigurator.Reader
{
    internal sealed class ReaderException : Exception
    {
        public int CommandResponseErrorCode { get; }
        public int ErrorCode { get; }

        public ReaderException(int commandResponseErrorCode)
        {
            CommandResponseErrorCode = commandResponseErrorCode;
        }

        public ReaderException(int commandResponseErrorCode, int errorCode)
            : this(commandResponseErrorCode)
        {
            ErrorCode = errorCode;
        }
    }
}
