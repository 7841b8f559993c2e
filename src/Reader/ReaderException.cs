/*
 * Wraps a numeric return code from the reader libraries in an exception whose message is looked up
 * through the Localization resources. When the table has no entry for the code, the message falls
 * back to the code in hex.
 */
using System;
using System.Collections.Generic;

namespace UHFReaderConfigurator.Reader
{
    /// <summary>
    /// Sealed, so the overridden Message is the only source of text for these errors.
    /// </summary>
    internal sealed class ReaderException : Exception
    {
        // Return codes of the reader libraries and the Localization keys of their texts.
        private static readonly Dictionary<int, string> Messages = new Dictionary<int, string>
        {
            [0x13] = nameof(Localization.ParameterSaveFailCanUseBeforePower),
            [0x14] = nameof(Localization.Cannotadjust),
            [0x30] = nameof(Localization.Communicationerror),
            [0x31] = nameof(Localization.CRCchecksummaterror),
            [0x32] = nameof(Localization.Returndatalengtherror),
            [0x33] = nameof(Localization.Communicationbusy),
            [0x34] = nameof(Localization.Busycommandisbeingexecuted),
            [0x35] = nameof(Localization.ComPortOpened),
            [0x36] = nameof(Localization.ComPortClosed),
            [0x37] = nameof(Localization.InvalidHandle),
            [0x38] = nameof(Localization.InvalidPort),
            [0xEE] = nameof(Localization.Returncommanderror),
            [0xFD] = nameof(Localization.Commandlengthwrong),
            [0xFE] = nameof(Localization.Illegalcommand),
            [0xFF] = nameof(Localization.ParameterError)
        };

        /// <summary>
        /// This code alone selects the message text, so ErrorCode plays no part in Message.
        /// </summary>
        public int CommandResponseErrorCode { get; }
        /// <summary>
        /// Stays 0 when the one-argument constructor is used.
        /// </summary>
        public int ErrorCode { get; }

        public ReaderException(int commandResponseErrorCode)
        {
            CommandResponseErrorCode = commandResponseErrorCode;
        }

        /// <summary>
        /// Chains to the one-argument constructor so both codes are set. Nothing is passed to the
        /// base Exception, since Message is overridden.
        /// </summary>
        public ReaderException(int commandResponseErrorCode, int errorCode)
            : this(commandResponseErrorCode)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// The localized text of the return code, or the code in hex when it has none.
        /// </summary>
        public override string Message =>
            Messages.TryGetValue(CommandResponseErrorCode, out var key)
                ? Localization.ResourceManager.GetString(key)
                : $"0x{CommandResponseErrorCode:X2}";
    }
}
