using System;
using System.Collections.Generic;
using System.Linq;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Common
{
    internal static class BandConverter
    {
        // First channel in MHz, channel step in MHz, first and last channel index. The RUS band is the
        // part of the EU band from 866 to 868 MHz.
        private static readonly Dictionary<EBand, (double Start, double Step, byte First, byte Last)> Bands =
            new Dictionary<EBand, (double, double, byte, byte)>
            {
                [EBand.User] = (902.6, 0.4, 0, 62),
                [EBand.ChineseBand] = (920.125, 0.25, 0, 19),
                [EBand.USBand] = (902.75, 0.5, 0, 49),
                [EBand.KoreanBand] = (917.1, 0.2, 0, 31),
                [EBand.EUBand] = (865.1, 0.2, 0, 14),
                [EBand.RUSBand] = (865.1, 0.2, 5, 14)
            };

        /// <summary>
        /// Frequency in MHz of the channel with the given index.
        /// </summary>
        public static double Convert(int index, EBand band) => Math.Round(Bands[band].Start + index * Bands[band].Step, 3);

        public static IEnumerable<byte> Channels(EBand band) =>
            Enumerable.Range(Bands[band].First, Bands[band].Last - Bands[band].First + 1).Select(it => (byte)it);
    }
}
