using System;
using System.Linq;
using UHFReaderConfigurator.Common;
using UHFReaderConfigurator.Models.Enums;

namespace UHFReaderConfigurator.Models
{
    /// <summary>
    /// A band and the indexes of its lowest and highest channel in use.
    /// </summary>
    internal sealed class Band
    {
        public Band()
        {
        }

        /// <summary>
        /// UHF188 frequency bytes: bits 7-6 of dmaxfre and dminfre are the high and low half of the
        /// band code, bits 5-0 the channel indexes.
        /// </summary>
        public Band(byte dmaxfre, byte dminfre)
        {
            Type = (EBand)(((dmaxfre & 0xC0) >> 4) | ((dminfre & 0xC0) >> 6));
            MaxFrequency = (byte)(dmaxfre & 0x3F);
            MinFrequency = (byte)(dminfre & 0x3F);
        }

        /// <summary>
        /// UHFPrime region block: start frequency in MHz and kHz, step in kHz and channel count.
        /// </summary>
        public Band(EBand type, ushort startFreq, ushort startFreqDe, ushort stepFreq, byte channel)
        {
            var start = startFreq + startFreqDe / 1000.0;
            Type = type;
            MinFrequency = ChannelOf(start);
            MaxFrequency = ChannelOf(start + (channel - 1) * stepFreq / 1000.0);
        }

        public EBand Type { get; set; }
        public byte MinFrequency { get; set; }
        public byte MaxFrequency { get; set; }

        private byte ChannelOf(double frequency) =>
            BandConverter.Channels(Type).OrderBy(it => Math.Abs(BandConverter.Convert(it, Type) - frequency)).First();
    }
}
