using System;
using System.Linq;

namespace UHFReaderConfigurator.Common
{
    internal static class DataConverter
    {
        public static string ByteArrayToHexString(byte[] data) =>
            string.Concat(data.Select(it => it.ToString("X2")));

        /// <summary>
        /// Two hex digits a byte; an odd last digit is read as the high half of its byte.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            hex = hex.Replace(" ", "");
            if (hex.Length % 2 == 1) hex += "0";
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }
    }
}
