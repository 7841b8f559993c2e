using System;
using System.Collections.Generic;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Common
{
    internal static class ChannelRegion
    {
        // Channel step in kHz and number of channels of each UHFPrime region.
        private static readonly Dictionary<EPrimeBand, Tuple<ushort, byte>> Regions = new Dictionary<EPrimeBand, Tuple<ushort, byte>>
        {
            [EPrimeBand.Custom] = Tuple.Create((ushort)200, (byte)63),
            [EPrimeBand.China_1] = Tuple.Create((ushort)250, (byte)20),
            [EPrimeBand.USA] = Tuple.Create((ushort)500, (byte)50),
            [EPrimeBand.Korea] = Tuple.Create((ushort)200, (byte)32),
            [EPrimeBand.Europe] = Tuple.Create((ushort)200, (byte)15)
        };

        public static Tuple<ushort, byte> GetRegionData(EPrimeBand region) => Regions[region];
    }
}
