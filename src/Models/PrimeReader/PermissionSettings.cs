using System.Runtime.InteropServices;

namespace UHFReaderConfigurator.Models.PrimeReader
{
    // <EN>Permission (filter) parameters class</EN>
    internal struct PermissionSettings
    {
        // <EN>Mask enable 0-disable 1-enable</EN>
        public byte MASKEN;

        // <EN>Start address of the mask in bytes</EN>
        public byte STARTADD;

        // <EN>Mask length in bytes</EN>
        public byte MASKLEN;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 46)]
        public byte[] MASKDATA;

        // <EN>Mask condition 0-matching tags pass 1-matching tags are excluded</EN>
        public byte MASKCONDITION;

        // <EN>Password enable 0-disable 1-enable</EN>
        public byte CODEEN;

        // <EN>Access password</EN>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] CODE;
    }
}
